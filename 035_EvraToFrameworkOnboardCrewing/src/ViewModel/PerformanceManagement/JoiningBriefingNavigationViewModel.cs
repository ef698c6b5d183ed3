/*
 * Backs the "Sign On Meeting" screen, where a crew member's joining briefing on a vessel is
 * recorded and edited. RefreshAsync copies crew and vessel details from a CrewOnboardParameters
 * object. It then loads, in order, the vessel's team-structure setting, the crew member's
 * objectives and stored briefing records, and the briefing-type and attendance-type lookups.
 * Stored records are split into an editable onboard request and a read-only office-added onshore
 * request, and objectives arrive as messenger messages into ObjectiveCollection. Save validates,
 * builds one request from the edited details and the objective changes, and sends it; Print
 * exports the briefing report as PDF.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    /// <summary>
    /// Navigation view model whose save state follows the base class's NavigationContext: CanSave
    /// reads its IsDirty flag, and loading, saving and printing all use the shared cancellation
    /// token.
    /// </summary>
    public class JoiningBriefingNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Next local Id given to an objective row. It is reset to 1 on each load and incremented
        /// for every loaded row and every new objective, so after three rows load the next new
        /// objective gets Id 4.
        /// </summary>
        private int _seqNo;

        /// <summary>
        /// Objectives held on the loaded onboard request. SetDataForSave compares it with the
        /// edited rows to find NotStarted objectives that were removed and must be sent as deleted.
        /// </summary>
        private List<CrewObjectiveDetail> CrewObjectiveList;
        /// <summary>
        /// Request assembled by SetDataForSave and sent by SaveJoiningBriefing; it is built anew
        /// for every save.
        /// </summary>
        private JoiningBriefingRequest _joiningBriefingRequest;
        /// <summary>
        /// First stored briefing record not added by the office, or null when there is none;
        /// SetOnboardDetails builds the editable details from it.
        /// </summary>
        private JoiningBriefingRequest _onboardRequest;
        private OnboardJoiningBriefingTabViewModel _onboardTab;
        /// <summary>
        /// Read by TabSelectionChanges, which changes nothing while this field is null.
        /// </summary>
        private OnshoreJoiningBriefingTabViewModel _onshoreTab;
        /// <summary>
        /// Parameter last passed to RefreshAsync; BriefingEndDate reads the selected crew from it,
        /// and Cleanup clears it.
        /// </summary>
        private CrewOnboardParameters _parameter;

        private string _crewId;
        private string _vesselId;
        private string _setId;
        /// <summary>
        /// Stays false on the first load until SetOnboardDetails has marked the details' start, so
        /// that load's change of SelectedVcmsDiscussed does not dirty the screen; once set it stays
        /// true.
        /// </summary>
        private bool _isStartMarkDirty;

        /// <summary>
        /// Filled by GetBriefingAttendanceTypeList; it is null when the service returns nothing or
        /// the call is cancelled.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _briefingAttendanceTypeList;
        public SpecialisedObservableCollection<Lookup> BriefingAttendanceTypeList
        {
            get
            {
                return _briefingAttendanceTypeList;
            }
            set
            {
                Set(() => BriefingAttendanceTypeList, ref _briefingAttendanceTypeList, value);
            }
        }

        /// <summary>
        /// Taken from the vessel's EnableCrewTeamStructure attribute and copied into each
        /// JoiningBriefingRequestViewModel that SetOnboardDetails creates.
        /// </summary>
        private bool _isTeamStructureApplicable;
        public bool IsTeamStructureApplicable
        {
            get
            {
                return _isTeamStructureApplicable;
            }
            set
            {
                Set(() => IsTeamStructureApplicable, ref _isTeamStructureApplicable, value);
            }
        }
        /// <summary>
        /// Exists only while a report export runs: CreateProgess creates it, and CleanupProgess
        /// drops it on completion or when PrintAsync finishes.
        /// </summary>
        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        private bool _isViewMode;

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        /// <summary>
        /// False in view mode; otherwise true unless the onshore tab is selected.
        /// </summary>
        private bool _isOnboardSelected;
        public bool IsOnboardSelected
        {
            get { return _isOnboardSelected; }
            set
            {
                Set(() => IsOnboardSelected, ref _isOnboardSelected, value);
            }
        }
        private string _crewRank;

        public string CrewRank
        {
            get { return _crewRank; }
            set
            {
                Set(() => CrewRank, ref _crewRank, value);
            }
        }
        /// <summary>
        /// Either "ONBOARD" or "SIGNED OFF", chosen in RefreshAsync from the selected crew's SasId.
        /// </summary>
        private string _crewStatus;

        public string CrewStatus
        {
            get { return _crewStatus; }
            set
            {
                Set(() => CrewStatus, ref _crewStatus, value);
            }
        }

        private string _pCN;

        public string PCN
        {
            get { return _pCN; }
            set
            {
                Set(() => PCN, ref _pCN, value);
            }
        }
        private string _crewName;

        public string CrewName
        {
            get { return _crewName; }
            set
            {
                Set(() => CrewName, ref _crewName, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// Green for crew whose SasId is the Onboard status, KPI.Nothing for everyone else,
        /// including when no crew is selected.
        /// </summary>
        private KPI _statusColor;
        public KPI StatusColor
        {
            get { return _statusColor; }
            set
            {
                Set(() => StatusColor, ref _statusColor, value);
            }
        }

        private DateTime? _signOnDate;
        public DateTime? SignOnDate
        {
            get { return _signOnDate; }
            set
            {
                Set(() => SignOnDate, ref _signOnDate, value);
            }
        }

        /// <summary>
        /// The selected crew's SignOffDate when IsCrewGeometryVisible is true, otherwise today's
        /// date, which includes the time before RefreshAsync has run. It has no setter, so
        /// RefreshAsync raises its change notice by hand.
        /// </summary>
        public DateTime? BriefingEndDate
        {
            get
            {
                return _parameter != null && _parameter.SelectedCrew != null && _parameter.SelectedCrew.IsCrewGeometryVisible ? _parameter.SelectedCrew.SignOffDate : (DateTime?)DateTime.Today;
            }
        }

        private TabCollectionViewModel _tabItems;
        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }

        /// <summary>
        /// Ranks offered as the briefer. GetReviewByList rebuilds it, and SetOnboardDetails maps a
        /// stored ReviewedById back to one of its entries.
        /// </summary>
        private List<ObjectiveReviewedByRanks> _briefingByList;
        public List<ObjectiveReviewedByRanks> BriefingByList
        {
            get { return _briefingByList; }
            set
            {
                Set(() => BriefingByList, ref _briefingByList, value);
            }
        }

        /// <summary>
        /// Replaced on every load with a new collection that calls RaiseCommandChanges back.
        /// </summary>
        private JoiningBriefingCollectionViewModel _objectiveCollection;
        public JoiningBriefingCollectionViewModel ObjectiveCollection
        {
            get
            {
                return _objectiveCollection;
            }
            set
            {
                Set(() => ObjectiveCollection, ref _objectiveCollection, value);
            }
        }

        private JoiningBriefingRequestViewModel _joiningBriefingDetails;
        public JoiningBriefingRequestViewModel JoiningBriefingDetails
        {
            get
            {
                return _joiningBriefingDetails;
            }
            set
            {
                Set(() => JoiningBriefingDetails, ref _joiningBriefingDetails, value);
            }
        }

        /// <summary>
        /// Description of the onshore briefer's rank; it is an empty string when the onshore record
        /// has no reviewer id.
        /// </summary>
        private string _onshoreBriefingBy;
        public string OnShoreBriefingBy
        {
            get
            {
                return _onshoreBriefingBy;
            }
            set
            {
                Set(() => OnShoreBriefingBy, ref _onshoreBriefingBy, value);
            }
        }

        private string _briefingByName;
        public string BriefingByName
        {
            get
            {
                return _briefingByName;
            }
            set
            {
                Set(() => BriefingByName, ref _briefingByName, value);
            }
        }

        private string _onShoreBriefingByName;
        public string OnshoreBriefingByName
        {
            get
            {
                return _onShoreBriefingByName;
            }
            set
            {
                Set(() => OnshoreBriefingByName, ref _onShoreBriefingByName, value);
            }
        }

        /// <summary>
        /// Office-added briefing record. SetOnshoreDetails replaces null with an empty request, so
        /// this property is non-null after a load.
        /// </summary>
        private JoiningBriefingRequest _onshoreRequest;

        public JoiningBriefingRequest OnshoreRequest
        {
            get
            {
                return _onshoreRequest;
            }
            set
            {
                Set(() => OnshoreRequest, ref _onshoreRequest, value);
            }
        }

        /// <summary>
        /// Fetched once: SetBriefingTypeListAsync skips the service call while this list is
        /// non-null.
        /// </summary>
        private List<Lookup> _briefingTypeList;
        public List<Lookup> BriefingTypeList
        {
            get { return _briefingTypeList; }
            set { Set(() => BriefingTypeList, ref _briefingTypeList, value); }
        }


        /// <summary>
        /// The three options N/A, Yes and No, built in the constructor. Loading and saving
        /// translate them to and from the nullable IsVCMSDiscussed flag.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _vcmsDiscussed;

        public SpecialisedObservableCollection<Lookup> VcmsDiscussed
        {
            get { return _vcmsDiscussed; }
            set
            {
                Set(() => VcmsDiscussed, ref _vcmsDiscussed, value);
            }
        }

        private Lookup _selectedVcmsDiscussed;

        public Lookup SelectedVcmsDiscussed
        {
            get { return _selectedVcmsDiscussed; }
            set
            {
                // Set returns true only when the value really changes, so choosing the same option
                // again neither dirties the screen nor refreshes commands.
                if (Set(() => SelectedVcmsDiscussed, ref _selectedVcmsDiscussed, value))
                {
                    AddConditionalIsDirty();
                    OnSelectedVcmsDiscussedChanged();
                }
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave enables it only while NavigationContext reports
                // unsaved changes, and RaiseCommandChanges refreshes that state.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public JoiningBriefingNavigationViewModel()
          : base("Sign On Meeting", "Sign On Meeting", null)
        {
            // The option list and its validation rule exist before any load, because
            // SetOnboardDetails and Validate both read SelectedVcmsDiscussed.
            InitialiseVCMSDiscussedList();
            CreateVcmsDiscussedValidation();
            // Objective editors send their result under this token. Cleanup unregisters with the
            // same token and handler.
            Messenger.Default.Register<CrewObjectiveDetailViewModel>(this, "JoiningBriefingSaveObjective", AddObjective);

            // Fills the header with sample values so the designer shows the layout without any
            // service calls.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Does nothing when the parameter is not a CrewOnboardParameters. Otherwise it copies the
        /// header fields, each falling back to null, SIGNED OFF or KPI.Nothing when no crew is
        /// selected. It then runs the loads one after another on a fresh token.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            _parameter = parameter as CrewOnboardParameters;

            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                VesselName = _parameter.VesselName;
                CrewRank = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.RankShortCode : null;
                // Gives the upper-case text "ONBOARD" or "SIGNED OFF".
                CrewStatus = (_parameter.SelectedCrew != null && _parameter.SelectedCrew.SasId == (int)SYLANIXCrewStatus.Onboard) ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                PCN = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.PcnNumber : null;
                CrewName = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.CrewFullName : null;
                _crewId = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.CrewId : null;
                _setId = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.SetId : null;
                StatusColor = (_parameter.SelectedCrew != null && _parameter.SelectedCrew.SasId == (int)SYLANIXCrewStatus.Onboard) ? KPI.Green : KPI.Nothing;
                SignOnDate = _parameter.SelectedCrew != null ? _parameter.SelectedCrew.SignOnDate : null;

                IsViewMode = _parameter.IsViewMode;
                RaisePropertyChanged(() => BriefingEndDate);

                // Reads the IsViewMode value assigned just above, so view mode always starts with
                // the onboard part unselected.
                IsOnboardSelected = !_isViewMode;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Must finish before GetJoiningBriefingList, because SetOnboardDetails copies
                // IsTeamStructureApplicable into the details it creates.
                await GetConfigurationDetails(token);

                await GetJoiningBriefingList(token);

                // The two lookups do not depend on each other or on the briefing data, so they run
                // in parallel.
                await Task.WhenAll(
                    SetBriefingTypeListAsync(token),
                    GetBriefingAttendanceTypeList(token));
            }
        }

        /// <summary>
        /// Resets the flag to false and asks the vessel service for only the
        /// EnableCrewTeamStructure attribute. A cancelled call, an empty result, no matching row or
        /// a null ValueBit all leave the flag false; otherwise the flag takes the ValueBit value.
        /// </summary>
        private async Task GetConfigurationDetails(CancellationToken token)
        {
            IsTeamStructureApplicable = false;
            List<VesselSpecificAttribute> result = null;
            List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.EnableCrewTeamStructure       
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                {
                    VesselId = _vesselId,
                    AttributeType = request
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (result != null && result.Any())
                {
                    // Rows are matched on their lookup code against the attribute type's key
                    // value.
                    if (result.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableCrewTeamStructure)))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableCrewTeamStructure)).FirstOrDefault();
                        IsTeamStructureApplicable = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches objectives, only when a crew id is known, and briefing records for the set id.
        /// It then rebuilds all editing state from them. A cancelled fetch leaves both lists null,
        /// so the screen ends with blank onboard details and an empty onshore request.
        /// </summary>
        private async Task GetJoiningBriefingList(CancellationToken token)
        {
            List<CrewObjectiveReview> objectiveReviewList = null;
            List<JoiningBriefingRequest> joiningBriefingRequestList = null;


            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    objectiveReviewList = await VMService.DataService.VesselOnboardCrewService.GetCrewObjectivesListById(_crewId, token);
                }

                joiningBriefingRequestList = await VMService.DataService.VesselOnboardCrewService.GetJoiningBriefingDetail(_setId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            AddIsBusy();
            try
            {
                // Cleared first, so a reload that finds no records keeps nothing from an earlier
                // load.
                _onboardRequest = null;
                CrewObjectiveList = null;
                OnshoreRequest = null;

                if (joiningBriefingRequestList != null && joiningBriefingRequestList.Any())
                {
                    _onboardRequest = joiningBriefingRequestList.Any(x => !x.IsAddedByOffice) ? joiningBriefingRequestList.Where(x => !x.IsAddedByOffice).FirstOrDefault() : null;

                    if (_onboardRequest != null && _onboardRequest.CrewObjectiveList != null)
                    {
                        // A new list holding the same CrewObjectiveDetail objects as the onboard
                        // request.
                        CrewObjectiveList = new List<CrewObjectiveDetail>();
                        CrewObjectiveList.AddRange(_onboardRequest.CrewObjectiveList);
                    }

                    // Only the first office-added record is used when more than one is returned.
                    OnshoreRequest = joiningBriefingRequestList.Any(x => x.IsAddedByOffice) ? joiningBriefingRequestList.Where(x => x.IsAddedByOffice).FirstOrDefault() : null;
                }

                _seqNo = 1;
                // A new collection on every load, so rows from an earlier load are dropped.
                ObjectiveCollection = new JoiningBriefingCollectionViewModel(NavigationContext, RaiseCommandChanges);

                if (objectiveReviewList != null && objectiveReviewList.Any())
                {
                    // Deleted reviews are skipped. Each remaining review becomes a row with the
                    // next sequence Id and with ObjectiveType Onshore or Onboard from
                    // IsAddedByOffice. With three kept reviews the Ids are 1, 2 and 3, and _seqNo
                    // ends at 4.
                    ObjectiveCollection.AddRange(new List<CrewObjectiveDetailViewModel>(objectiveReviewList.Where(y => !y.IsDeleted).Select(x => new CrewObjectiveDetailViewModel(new CrewObjectiveDetail
                    {
                        CahId = x.CahId,
                        CojId = x.CojId,
                        Description = x.ObjectiveDescription,
                        DueDate = x.ObjectiveDueDate,
                        IsAgreed = x.IsAgreed,
                        IsDeleted = x.IsDeleted,
                        IsAddedByOffice = x.IsAddedByOffice,
                        IsObjectiveReviewed = x.IsObjectiveHistoryPresent,
                        StatusDescription = x.StatusDescription,
                        StatusId = x.StatusId,
                        CreatedBy = x.CreatedBy,
                        CreatedOn = x.CreatedOn
                    }, NavigationContext, false)
                    {
                        Id = _seqNo++,
                        ObjectiveType = x.IsAddedByOffice ? "Onshore" : "Onboard"
                    })));

                    // Each loaded row is given its start mark once all rows are in place.
                    ObjectiveCollection.ForEach(s => s.SetStartMarkDirty());
                }
                // Onboard details are set first; both steps read the requests chosen above.
                SetOnboardDetails();
                SetOnshoreDetails();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Shows the onshore briefer's rank and name, both empty strings when the office record
        /// lacks them.
        /// </summary>
        private void SetOnshoreDetails()
        {
            if (OnshoreRequest == null)
            {
                OnshoreRequest = new JoiningBriefingRequest();
            }
            OnShoreBriefingBy = SetBriefingBy(_onshoreRequest);

            OnshoreBriefingByName = SetBriefingByName(_onshoreRequest);
        }

        /// <summary>
        /// Rebuilds the briefer list, then creates fresh editable details, blank or from the
        /// onboard request. In both cases the vessel id and the team-structure flag are copied onto
        /// them.
        /// </summary>
        private void SetOnboardDetails()
        {
            GetReviewByList();

            if (_onboardRequest == null)
            {
                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(NavigationContext, false)
                {
                    IsTeamStructureApplicable = IsTeamStructureApplicable
                };
                JoiningBriefingDetails.VesselId = _vesselId;
            }
            else
            {
                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(_onboardRequest, NavigationContext, false)
                {
                    IsTeamStructureApplicable = IsTeamStructureApplicable
                };
                JoiningBriefingDetails.VesselId = _vesselId;

                // The stored id is moved into SelectedReviewer: the id is cleared first and then
                // matched against BriefingByList by key value. An id for one of the excluded ranks
                // finds no entry and leaves SelectedReviewer null.
                if (!string.IsNullOrWhiteSpace(JoiningBriefingDetails.ReviewedById))
                {
                    var reviewerId = JoiningBriefingDetails.ReviewedById;
                    JoiningBriefingDetails.ReviewedById = null;
                    JoiningBriefingDetails.SelectedReviewer = BriefingByList.Where(x => reviewerId == x.GetKeyValue()).FirstOrDefault();
                }   


                // Stored true maps to Yes, false to No and null to N/A. For blank details this
                // block is skipped, so the selection keeps its current value, which is null on a
                // first load and fails validation until the user chooses.
                if (JoiningBriefingDetails.IsVCMSDiscussed.HasValue && JoiningBriefingDetails.IsVCMSDiscussed.Value)
                {
                    SelectedVcmsDiscussed = VcmsDiscussed.FirstOrDefault(x => x.Identifier == YesNo.Yes.GetKeyValue());
                }
                else if (JoiningBriefingDetails.IsVCMSDiscussed.HasValue && !JoiningBriefingDetails.IsVCMSDiscussed.Value)
                {
                    SelectedVcmsDiscussed = VcmsDiscussed.FirstOrDefault(x => x.Identifier == YesNo.No.GetKeyValue());
                }
                else if (!JoiningBriefingDetails.IsVCMSDiscussed.HasValue)
                {
                    SelectedVcmsDiscussed = VcmsDiscussed.FirstOrDefault(x => x.Identifier == "N/A");
                }
            }

            if (JoiningBriefingDetails != null)
            {
                // Every property change on the details refreshes command state; Cleanup removes
                // this handler.
                JoiningBriefingDetails.PropertyChanged += JoiningBriefingDetails_PropertyChanged;
                JoiningBriefingDetails.SetStartMarkDirty();
                _isStartMarkDirty = true;
            }

            // Only view mode shows the onboard briefer's name as text.
            if (IsViewMode)
            {
                BriefingByName = SetBriefingByName(_onboardRequest);
            }

        }

        /// <summary>
        /// Lists every ObjectiveReviewedByRanks value except VesselManager, FleetManager, CEO and
        /// Superintendent.
        /// </summary>
        private void GetReviewByList()
        {
            BriefingByList = new List<ObjectiveReviewedByRanks>();
            EnumsHelper.GetValues<ObjectiveReviewedByRanks>().Where(x => x != ObjectiveReviewedByRanks.VesselManager && x != ObjectiveReviewedByRanks.FleetManager && x != ObjectiveReviewedByRanks.CEO && x != ObjectiveReviewedByRanks.Superintendent).ToList().ForEach(unitItem => BriefingByList.Add(unitItem));
        }

        /// <summary>
        /// Finds the rank whose key value equals ReviewedById and returns its description. A null
        /// request or a blank id gives an empty string.
        /// </summary>
        private string SetBriefingBy(JoiningBriefingRequest _request)
        {
            string briefingBy = "";

            if (_request != null && !string.IsNullOrWhiteSpace(_request.ReviewedById))
            {
                var objectiveReviewRank = EnumsHelper.GetValues<ObjectiveReviewedByRanks>().ToList().Where(x => EnumsHelper.GetKeyValue(x) == _request.ReviewedById).FirstOrDefault();
                briefingBy = EnumsHelper.GetDescription(objectiveReviewRank);
            }
            return briefingBy;
        }

        /// <summary>
        /// Uses BreifingByName when it is filled. Otherwise it joins the first, middle and last
        /// names, adding a space after a non-blank part. For example, "First", "Middle", "Last"
        /// gives "First Middle Last", a blank first name gives "Middle Last", and all blank gives
        /// "".
        /// </summary>
        private string SetBriefingByName(JoiningBriefingRequest _request)
        {
            string briefingByName = "";

            if (_request != null)
            {
                if (!string.IsNullOrWhiteSpace(_request.BreifingByName))
                {
                    briefingByName += _request.BreifingByName;
                }
                else
                {
                    briefingByName = !string.IsNullOrWhiteSpace(_request.BreifingByFirstName) ? (briefingByName + _request.BreifingByFirstName) : briefingByName;
                    briefingByName = !string.IsNullOrWhiteSpace(briefingByName) ? (briefingByName + " ") : "";
                    briefingByName = !string.IsNullOrWhiteSpace(_request.BreifingByMiddleName) ? (briefingByName + _request.BreifingByMiddleName) : briefingByName;
                    briefingByName = !string.IsNullOrWhiteSpace(briefingByName) ? (briefingByName + " ") : "";
                    briefingByName = !string.IsNullOrWhiteSpace(_request.BreifingByLastName) ? (briefingByName + _request.BreifingByLastName) : briefingByName;
                }
            }

            return briefingByName;
        }

        /// <summary>
        /// The single &amp; evaluates both sides, so JoiningBriefingDetails.Validate and
        /// base.Validate always run, even after an earlier failure. The VCMS choice is required
        /// only when details exist.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (JoiningBriefingDetails != null)
            {
                isValid = JoiningBriefingDetails.Validate() & isValid;
                if (SelectedVcmsDiscussed == null)
                {
                    isValid = false;
                }
            }

            return base.Validate() & isValid;
        }

        public override void RaiseCommandChanges()
        {
            // The save command is created lazily, so there is nothing to refresh before its first
            // access.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the joining-briefing-type lookup through its attribute key only while the list is
        /// still null. A cancelled call leaves it null, so the next refresh tries again.
        /// </summary>
        private async Task SetBriefingTypeListAsync(CancellationToken token)
        {
            if (BriefingTypeList == null)
            {
                AddIsBusy();
                try
                {
                    BriefingTypeList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(AttributeDefKeyName.JoiningBriefingType.GetKeyValue(), token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }

        /// <summary>
        /// Marks the screen dirty only once the onboard details have their start mark; see
        /// _isStartMarkDirty.
        /// </summary>
        private void AddConditionalIsDirty()
        {
            if (_isStartMarkDirty)
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Fetches the CrewBriefingAttendanceType table attributes and turns each into a Lookup
        /// keyed by its BitValue text. Any earlier list is cleared and dropped first, so an empty
        /// or cancelled fetch leaves the property null.
        /// </summary>
        private async Task GetBriefingAttendanceTypeList(CancellationToken token)
        {
            List<TableAttribute> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewBriefingAttendanceType", token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (BriefingAttendanceTypeList != null && BriefingAttendanceTypeList.Any())
            {
                BriefingAttendanceTypeList.Clear();
                BriefingAttendanceTypeList = null;
            }

            if (result != null && result.Any())
            {
                BriefingAttendanceTypeList = new SpecialisedObservableCollection<Lookup>();
                BriefingAttendanceTypeList.AddRange(result.Select(x => new Lookup { Identifier = x.BitValue.ToString(), Description = x.AttributeDescription }).ToList());
            }

        }

        /// <summary>
        /// Keeps the onboard part unselected while the onshore tab is selected or the screen is in
        /// view mode.
        /// </summary>
        private void TabSelectionChanges()
        {
            if (_onshoreTab != null)
            {
                IsOnboardSelected = !_onshoreTab.IsSelected && !_isViewMode;
            }
        }

        private void GetDesignTimeData()
        {
            CrewRank = "Fitter";
            CrewStatus = "ONBOARD";
            PCN = "0000ABC00000";
            CrewName = "SAMPLE, CREW MEMBER";
        }

        /// <summary>
        /// Any change on the details may change whether saving is allowed.
        /// </summary>
        private void JoiningBriefingDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {

            RaiseCommandChanges();
        }

        /// <summary>
        /// A message without an Id becomes a new Onboard row with NotStarted status and Id _seqNo.
        /// A message with an Id updates the description, due date and agreement on rows with that
        /// Id, and an unknown Id changes nothing. In every case, even a null message, the screen is
        /// marked dirty and commands refresh.
        /// </summary>
        private void AddObjective(CrewObjectiveDetailViewModel objectiveData)
        {
            if (objectiveData != null)
            {
                if (!objectiveData.Id.HasValue)
                {

                    ObjectiveCollection.Add(new CrewObjectiveDetailViewModel(new CrewObjectiveDetail
                    {
                        Description = objectiveData.Description,
                        DueDate = objectiveData.DueDate,
                        IsAgreed = objectiveData.IsAgreed,
                        StatusId = ObjectiveReviewStatus.NotStarted.GetKeyValue(),
                        CreatedBy = objectiveData.CreatedBy,
                        CreatedOn = objectiveData.CreatedOn,
                        StatusDescription = ObjectiveReviewStatus.NotStarted.GetDescription()
                    }, NavigationContext)
                    {
                        // Continues the numbering from the loaded rows, for example Id 4 after
                        // three rows.
                        Id = _seqNo,
                        ObjectiveType = "Onboard"
                    });

                    _seqNo++;
                }
                else if (ObjectiveCollection.Any(x => x.Id == objectiveData.Id))
                {
                    // Works on a snapshot copy of the collection while setting values on the
                    // matching rows.
                    ObjectiveCollection.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                    {
                        x.Description = objectiveData.Description;
                        x.DueDate = objectiveData.DueDate;
                        x.IsAgreed = objectiveData.IsAgreed;
                    });
                }
            }

            // AddIsDirty is called only when the screen is not already dirty.
            if (!IsDirty)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds the options in the order N/A, Yes, No. The Yes and No identifiers come from the
        /// YesNo key values, which loading and saving compare against.
        /// </summary>
        private void InitialiseVCMSDiscussedList()
        {
            if (VcmsDiscussed != null)
            {
                VcmsDiscussed = null;
            }

            if (VcmsDiscussed == null)
            {
                VcmsDiscussed = new SpecialisedObservableCollection<Lookup>(NavigationContext);
                VcmsDiscussed.Add(new Lookup { Identifier = "N/A", Description = "N/A" });
                VcmsDiscussed.Add(new Lookup { Identifier = YesNo.Yes.GetKeyValue(), Description = YesNo.Yes.GetDescription() });
                VcmsDiscussed.Add(new Lookup { Identifier = YesNo.No.GetKeyValue(), Description = YesNo.No.GetDescription() });
            }
        }

        private void OnSelectedVcmsDiscussedChanged()
        {
            RaiseCommandChanges();
        }

        private void CreateVcmsDiscussedValidation()
        {
            // Registers the rule that Validate evaluates through the base class: an empty
            // selection yields this message.
            AddPropertyValidation(() => SelectedVcmsDiscussed,
  () =>
  {
      if (SelectedVcmsDiscussed == null)
      {
          return "VCMS Discussed cannot be blank";
      }

      return null;
  });
        }

        /// <summary>
        /// Saving is allowed only while NavigationContext exists and reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Nothing is sent unless Validate passes. SaveJoiningBriefing is started and continues
            // after Save returns.
            if (Validate())
            {
                SaveJoiningBriefing();
            }
        }

        /// <summary>
        /// The request is built before the busy state and the new token. Any non-null response
        /// counts as success: it shows a message, sends true under the RefreshCrewList token so
        /// crew lists reload, and closes the screen. A cancelled call leaves the response null and
        /// shows the failure message.
        /// </summary>
        private async Task SaveJoiningBriefing()
        {
            SetDataForSave();

            UpdateResponse<bool> results = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                results = await VMService.DataService.VesselOnboardCrewService.SaveJoiningBriefingDetail(_joiningBriefingRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (results != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Joining briefing saved successfully.");
                Messenger.Default.Send<bool>(true, "RefreshCrewList");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Joining briefing save Failed.");
            }
        }

        /// <summary>
        /// Writes the VCMS choice back onto the details, then takes their Entity as the request and
        /// stamps the crew and set ids. Sent objectives are the NotStarted rows not added from the
        /// office, plus each loaded NotStarted objective whose CojId is no longer among them,
        /// flagged IsDeleted. For example, loaded objectives 5 and 6 with only 5 still listed send
        /// 5, and 6 as deleted.
        /// </summary>
        private void SetDataForSave()
        {
            // Fallback request, used as-is only when there are no details to take the Entity from.
            _joiningBriefingRequest = new JoiningBriefingRequest();

            if (JoiningBriefingDetails != null && SelectedVcmsDiscussed != null)
            {
                if (SelectedVcmsDiscussed.Identifier == YesNo.Yes.GetKeyValue())
                {
                    JoiningBriefingDetails.IsVCMSDiscussed = true;
                }
                else if (SelectedVcmsDiscussed.Identifier == YesNo.No.GetKeyValue())
                {
                    JoiningBriefingDetails.IsVCMSDiscussed = false;
                }
                else if (SelectedVcmsDiscussed.Identifier == "N/A")
                {
                    JoiningBriefingDetails.IsVCMSDiscussed = null;
                }
            }

            if (JoiningBriefingDetails != null)
            {
                _joiningBriefingRequest = JoiningBriefingDetails.Entity;
            }

            _joiningBriefingRequest.CrewId = _crewId;
            _joiningBriefingRequest.SetId = _setId;
            _joiningBriefingRequest.CrewObjectiveList = new List<CrewObjectiveDetail>();

            if (ObjectiveCollection != null && ObjectiveCollection.Any())
            {
                // Every row gets the crew and set ids, including rows that are not sent.
                ObjectiveCollection.ToList().ForEach(x => { x.CrewId = _crewId; x.SetId = _setId; });

                _joiningBriefingRequest.CrewObjectiveList = ObjectiveCollection.Where(detail => !detail.IsAddedFromOffice && !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == ObjectiveReviewStatus.NotStarted.GetKeyValue()).Select(x => x.Entity).ToList();
            }

            if (_joiningBriefingRequest.CrewObjectiveList != null)
            {
                if (CrewObjectiveList != null && CrewObjectiveList.Any(detail => !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == ObjectiveReviewStatus.NotStarted.GetKeyValue()))
                {
                    CrewObjectiveList.Where(detail => !string.IsNullOrWhiteSpace(detail.StatusId) && detail.StatusId == ObjectiveReviewStatus.NotStarted.GetKeyValue()).ToList().ForEach(x =>
                    {
                        if (!_joiningBriefingRequest.CrewObjectiveList.Any(y => (y.CojId == x.CojId)))
                        {
                            // The flag is set on the same object that CrewObjectiveList holds.
                            x.IsDeleted = true;
                            _joiningBriefingRequest.CrewObjectiveList.Add(x);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Creates the indicator only when none exists, and subscribes to its completion so it
        /// removes itself.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Drops the indicator as soon as the export reports completion.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #region Print

        private void Print()
        {
            // PrintAsync continues after Print returns.
            PrintAsync();
        }

        /// <summary>
        /// Looks up the JoiningBriefing report and sets PDF output. The vessel-id and set-id
        /// parameters are filled, with a blank set id sent as an empty string, before the export. A
        /// missing report shows "No details found". The finally block drops the progress indicator
        /// whatever the outcome.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.JoiningBriefing.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring, so any name containing the marker
                        // gets the value.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                _vesselId
                            };
                        }

                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                !string.IsNullOrWhiteSpace(_setId)?_setId:string.Empty
                            };
                        }
                    }

                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }
        #endregion

        /// <summary>
        /// Unsubscribes before dropping the indicator; a second call finds null and does nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Releases child view models, lookup lists and handlers, and unregisters the messenger.
        /// The commands are dropped, so the next access creates new ones, and the base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            Messenger.Default.Unregister<CrewObjectiveDetailViewModel>(this, "JoiningBriefingSaveObjective", AddObjective);

            if (ObjectiveCollection != null)
            {
                ObjectiveCollection.Cleanup();
                ObjectiveCollection = null;
            }

            if (BriefingByList != null)
            {
                BriefingByList.Clear();
                BriefingByList = null;
            }

            if (JoiningBriefingDetails != null)
            {
                JoiningBriefingDetails.PropertyChanged -= JoiningBriefingDetails_PropertyChanged;
                JoiningBriefingDetails.Cleanup();
                JoiningBriefingDetails = null;
            }
            if (_briefingTypeList != null)
            {
                _briefingTypeList.Clear();
                _briefingTypeList = null;
            }
            if (_vcmsDiscussed != null)
            {
                _vcmsDiscussed.Cleanup();
                _vcmsDiscussed = null;
            }

            if (SelectedVcmsDiscussed != null)
            {
                // Goes through the property setter, so it can dirty the screen and refresh
                // commands like any other change of the selection.
                SelectedVcmsDiscussed = null;
            }

            _saveCommand = null;
            _printCommand = null;

            base.Cleanup();
        }
    }
}
