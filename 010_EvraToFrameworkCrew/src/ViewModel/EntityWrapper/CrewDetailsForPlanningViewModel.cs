/*
 * Wraps one crew-planning entity for display and exposes it to the view through change-notifying
 * properties. Entity-backed properties read from and write to the wrapped entity, while the
 * remaining properties hold values computed here or loaded on demand. The constructors call
 * OnInitialised, which turns the raw counts into month values, colours, icon names and a pending
 * requirement status. Three lazily built commands each run an asynchronous data-service call that
 * fills a collection or detail object: planning previews, the first availability, or training
 * needs. Cleanup empties and detaches those results and the cached commands before handing over to
 * the base class.
 */
#region USING REGION

using System;
using System.Linq;
using System.Collections.Generic;

using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;

#endregion USING REGION

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper {
    /// <summary>
    /// Entity wrapper over CrewDetailsForPlanning. The entity supplies the persisted fields, and
    /// this class adds display state, such as colours, icon names and month counts, plus lookups
    /// that load related data through VMService.DataService.CrewingDataserviceAPI.
    /// </summary>
    public class CrewDetailsForPlanningViewModel : BaseEntityWrapper<CrewDetailsForPlanning> {

        #region CUSTOM CODE

        /// <summary>
        /// Public delegate field that a caller can assign. It turns a CrewSearchResultViewModel
        /// into a FetchCrewExperiencesRequest.
        /// </summary>
        public Func<CrewSearchResultViewModel, FetchCrewExperiencesRequest> FetchCrewExperienceRequested;

        /// <summary>
        /// Fields in this region live on the view model and not on the entity, so writing them
        /// never calls AddConditionalIsDirty. MvvmLight's Set stores the value and raises
        /// PropertyChanged only when the new value differs from the old one.
        /// </summary>
        private string _trainingBookingMessage;

        public string TrainingBookingMessage {

            get { return _trainingBookingMessage; }
            set { this.Set(() => this.TrainingBookingMessage, ref _trainingBookingMessage, value); }
        }

        private List<CrewTraingBookingDetails> _trainingBookingList;

        public List<CrewTraingBookingDetails> TrainingBookingList {

            get { return _trainingBookingList; }
            set { this.Set(() => this.TrainingBookingList, ref _trainingBookingList, value); }
        }

        private DateTime _joiningDate;

        public DateTime JoiningDate {

            get { return _joiningDate; }
            set { this.Set(() => this.JoiningDate, ref _joiningDate, value); }
        }

        /// <summary>
        /// Filled once in OnInitialised from RankExperience by integer division by 30. Later
        /// changes to RankExperience do not update it.
        /// </summary>
        private int _rankExperienceInMonths;

        public int RankExperienceInMonths {

            get { return _rankExperienceInMonths; }
            set { this.Set(() => this.RankExperienceInMonths, ref _rankExperienceInMonths, value); }
        }

        /// <summary>
        /// Red when PersonalCompanyNumber is null at initialisation, otherwise Black. An empty
        /// string still counts as present and gives Black.
        /// </summary>
        private KPI _pcnForegroundColor;

        public KPI PcnForegroundColor {

            get { return _pcnForegroundColor; }
            set { this.Set(() => this.PcnForegroundColor, ref _pcnForegroundColor, value); }
        }

        /// <summary>
        /// Populated by GetplanningStatus. It starts as null and is created on the first run, then
        /// reset on later runs, so the same collection instance stays bound to the view.
        /// </summary>
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;

        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList {

            get { return _crewPlanningPreviewList; }
            set { this.Set(() => this.CrewPlanningPreviewList, ref _crewPlanningPreviewList, value); }
        }

        private string _vesselId;

        public string VesselId {

            get { return _vesselId; }
            set { this.Set(() => this.VesselId, ref _vesselId, value); }
        }



        /// <summary>
        /// Set by GetAvailabilityDetails to a wrapper around the service result, or to null when
        /// the service returns nothing. Cleanup calls its Cleanup before dropping it.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;

        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData {

            get { return _crewAvailabilityData; }
            set { this.Set(() => this.CrewAvailabilityData, ref _crewAvailabilityData, value); }
        }

        #region Added For Extending Ship Planning Data Grid

        /// <summary>
        /// The fields from here to _planningRestrictedStatusDescription are written by
        /// GetCrewEmploymentAndExperienceDetail during construction and are not recomputed
        /// afterwards.
        /// </summary>
        private string _employementIcon;
        private string _notToBeReEmployedIcon;
        private KPI _daysForegroundColor;
        private KPI _employmentIconColor;
        private string _employementIconDescription;
        /// <summary>
        /// Signed day difference between VesselEndDate and today. It is negative once the end date
        /// has passed, and 0 when no end date was available.
        /// </summary>
        private int _numberOfDaysFromEndDate;
        private string _planningRestrictedStatusDescription;

        /// <summary>
        /// Both month counts are integer results of dividing the entity's raw experience value by
        /// 30. For example, 95 gives 3 and 29 gives 0.
        /// </summary>
        private int _vesselGroupExperienceInMonths;
        private int _evratoExperienceInMonths;



        /// <summary>
        /// Holds the key value of an EmploymentIcons member, not an image. It is left unchanged
        /// when EmploymentType matches none of the three handled types.
        /// </summary>
        public string EmployementIcon {

            get { return _employementIcon; }
            set { this.Set(() => this.EmployementIcon, ref _employementIcon, value); }
        }

        /// <summary>
        /// Holds a geometry resource name, either "AuthorisedGeometry" or "MarkAsIgnoredGeometry",
        /// chosen from NotToBeReEmployedId.
        /// </summary>
        public string NotToBeReEmployedIcon {

            get { return _notToBeReEmployedIcon; }
            set { this.Set(() => this.NotToBeReEmployedIcon, ref _notToBeReEmployedIcon, value); }
        }

        /// <summary>
        /// Red when NumberOfDaysFromEndDate is below zero, otherwise Black, so a date of today or
        /// later and a missing date both show Black.
        /// </summary>
        public KPI DaysForegroundColor {

            get { return _daysForegroundColor; }
            set { this.Set(() => this.DaysForegroundColor, ref _daysForegroundColor, value); }
        }

        public KPI EmploymentIconColor {

            get { return _employmentIconColor; }
            set { this.Set(() => this.EmploymentIconColor, ref _employmentIconColor, value); }
        }

        public string EmployementIconDescription {

            get { return _employementIconDescription; }
            set { this.Set(() => this.EmployementIconDescription, ref _employementIconDescription, value); }
        }

        /// <summary>
        /// Numeric form of CrewEndDateToCurrentDateDays, so the view can use the value without
        /// parsing text.
        /// </summary>
        public int NumberOfDaysFromEndDate {

            get { return _numberOfDaysFromEndDate; }
            set { this.Set(() => this.NumberOfDaysFromEndDate, ref _numberOfDaysFromEndDate, value); }
        }

        /// <summary>
        /// Description text of the VesselConfigurationRuleType that matches
        /// PlanningRestrictedStatusId.
        /// </summary>
        public string PlanningRestrictedStatusDescription
        {

            get { return _planningRestrictedStatusDescription; }
            set { this.Set(() => this.PlanningRestrictedStatusDescription, ref _planningRestrictedStatusDescription, value); }
        }
        public int VesselGroupExperienceInMonths {

            get { return _vesselGroupExperienceInMonths; }
            set { this.Set(() => this.VesselGroupExperienceInMonths, ref _vesselGroupExperienceInMonths, value); }
        }

        public int EvraToExperienceInMonths {

            get { return _evratoExperienceInMonths; }
            set { this.Set(() => this.EvraToExperienceInMonths, ref _evratoExperienceInMonths, value); }
        }


        /// <summary>
        /// Replaced by GetCrewTrainingDetails only when the service returns at least one item. Its
        /// backing field is declared further down, next to _crewEndDateToCurrentDateDays.
        /// </summary>
        public List<CrewTrainingNeedDetailViewModel> CrewTrainingNeedDetailList {

            get { return _crewTrainingNeedDetailList; }
            set { this.Set(() => this.CrewTrainingNeedDetailList, ref _crewTrainingNeedDetailList, value); }
        }

        private bool _isContractRefreshRequired;
        public bool IsContractRefreshRequired {
            get {
                return _isContractRefreshRequired;
            }
            set {
                this.Set(() => this.IsContractRefreshRequired, ref _isContractRefreshRequired, value);
            }
        }

        private string _crewEndDateToCurrentDateDays;
        private List<CrewTrainingNeedDetailViewModel> _crewTrainingNeedDetailList;

        /// <summary>
        /// Day difference kept as text. For example, an end date of three days ago gives "-3". When
        /// VesselEndDate has no value, the property keeps its earlier content, which is null on a
        /// new instance.
        /// </summary>
        public string CrewEndDateToCurrentDateDays
        {
            get
            {
                return _crewEndDateToCurrentDateDays;
            }
            set
            {
                this.Set(() => this.CrewEndDateToCurrentDateDays, ref _crewEndDateToCurrentDateDays, value);
            }
        }

        #endregion Added For Extending Ship Planning Data Grid

        #endregion CUSTOM CODE

        #region ACTIONS REGION

        /// <summary>
        /// Command fields are created on first access of their property and cached. Cleanup sets
        /// them to null, so a later access builds a new command.
        /// </summary>
        private RelayCommand<string> _getPlanningStatusCommand;


        /// <summary>
        /// The crew id comes from the command parameter supplied by the view, not from this
        /// wrapper's CrewId.
        /// </summary>
        public RelayCommand<string> GetPlanningStatusCommand {

            get { return _getPlanningStatusCommand ?? (_getPlanningStatusCommand = new RelayCommand<string>(GetplanningStatus)); }
        }

        private RelayCommand _getCrewAvailabilityDetailsCommand;
        /// <summary>
        /// Loads the first availability of this wrapper's CrewId into CrewAvailabilityData.
        /// </summary>
        public RelayCommand GetCrewAvailabilityDetailsCommand {
            get { return _getCrewAvailabilityDetailsCommand ?? (_getCrewAvailabilityDetailsCommand = new RelayCommand(GetAvailabilityDetails)); }
        }

        private RelayCommand _getCrewTrainingDetailsCommand;
        /// <summary>
        /// Enabled only while AllTrainingCount is above zero, as decided by
        /// CanGetCrewTrainingDetails.
        /// </summary>
        public RelayCommand GetCrewTrainingDetailsCommand
        {
            get { return _getCrewTrainingDetailsCommand ?? (_getCrewTrainingDetailsCommand = new RelayCommand(GetCrewTrainingDetails,CanGetCrewTrainingDetails)); }
        }
        #endregion ACTIONS REGION

        #region METHODS REGION

        /// <summary>
        /// Defaults RequirementStatus to "Pending" when the crew member has a non-blank
        /// RecruitmentId but no status yet. The value goes through the RequirementStatus setter, so
        /// it reaches the entity and calls AddConditionalIsDirty like any other edit.
        /// </summary>
        private void CrewRequirtmentStatus()
        {
            if(!string.IsNullOrWhiteSpace(this.RecruitmentId))
            {
                if (string.IsNullOrWhiteSpace(this.RequirementStatus))
                {
                    this.RequirementStatus = "Pending";
                }
            }
        }

        /// <summary>
        /// Loads planning previews for the given crew id. First it empties or creates
        /// CrewPlanningPreviewList so the view never shows the previous crew's rows, then it swaps
        /// in a fresh cancellation token, awaits the service, and appends one
        /// CrewPlanningPreviewViewModel per returned item.
        /// </summary>
        private async void GetplanningStatus(string crewId) {
            // The first call creates the collection. Later calls call Reset on the existing
            // instance instead of replacing it.
            if (CrewPlanningPreviewList == null) {
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();
            } else {
                CrewPlanningPreviewList.Reset();
            }

            // The current token is released before a new one is created, and only the new token is
            // passed to this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<CrewPlanningPreview> data = null;
            // The busy flag is set on the collection itself, not on this wrapper, so only the
            // preview list shows as loading.
            this.CrewPlanningPreviewList.AddIsBusy();
            try {
                // A cancelled request is swallowed and leaves data null, so the list stays empty
                // rather than showing partial results.
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            } catch (OperationCanceledException) {
            } finally {
                // Cleanup can set the collection to null while the call is awaited, which is why
                // both the busy removal and the fill step check for null first.
                if (this.CrewPlanningPreviewList != null) {
                    this.CrewPlanningPreviewList.RemoveIsBusy();
                }
            }

            // An empty or null result adds nothing, so the list stays empty after the reset above.
            if (data != null && data.Any() && this.CrewPlanningPreviewList != null) {
                this.CrewPlanningPreviewList.AddRange(data.Select(x => new CrewPlanningPreviewViewModel(x, this.NavigationContext)).ToList());
            }

        }

        /// <summary>
        /// Fetches the first availability for CrewId under the busy flag of this wrapper. The flag
        /// is removed in finally, so it clears whether the call succeeds, is cancelled or throws.
        /// </summary>
        private async void GetAvailabilityDetails() {
            this.AddIsBusy();
            CrewAvailabilityNotificationMain availabilityData = null;
            try {
                // Uses GetCurrentCancellationToken rather than creating a new token, so this call
                // shares the token already held by the wrapper.
                availabilityData = await VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(this.CrewId, this.GetCurrentCancellationToken());

                if (availabilityData != null) {
                    CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, NavigationContext);
                }
                else {
                    // A null result clears any earlier availability. A cancellation skips this
                    // block and leaves the previous value in place.
                    CrewAvailabilityData = null;
                }
            } catch (OperationCanceledException) { } finally {
                this.RemoveIsBusy();
            }
        }

        #region Added For Extending Ship Planning Data Grid

        /// <summary>
        /// Derives the grid's display fields from the entity in three independent steps: the day
        /// count and its colour from VesselEndDate, the employment icon from EmploymentType, and
        /// the NTBR icon and restriction description from their ids. Each step writes only its own
        /// properties.
        /// </summary>
        private void GetCrewEmploymentAndExperienceDetail()
        {

            // Whole days from today to the end date, using only the date parts. For example, an
            // end date of the 10th seen on the 13th gives -3.
            if(this.VesselEndDate.HasValue)
                this.CrewEndDateToCurrentDateDays = ((this.VesselEndDate.Value.Date) - DateTime.Now.Date).Days.ToString();

            int numberOfDays = 0;

            // When the text does not parse, TryParse sets numberOfDays to 0, so an unparsable or
            // missing value is shown as 0 days in Black.
            if (int.TryParse(this.CrewEndDateToCurrentDateDays, out numberOfDays) && numberOfDays < 0)
            {
                this.DaysForegroundColor = KPI.Red;
            }
            else
            {
                this.DaysForegroundColor = KPI.Black;
            }

            // Assigned after the colour choice, so the colour and the number always come from the
            // same parsed value.
            this.NumberOfDaysFromEndDate = numberOfDays;

            // EmploymentType is compared with the key value of each CrewEmploymentType member in
            // turn. The first match sets the icon key, its description and a Red colour, and any
            // other type leaves all three icon properties as they were.
            if (this.EmploymentType == (EnumsHelper.GetKeyValue(CrewEmploymentType.PreviouslyEmployed)))
            {
                this.EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Reemployed);
                this.EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Reemployed);
                this.EmploymentIconColor = KPI.Red;
            }
            else
            if (this.EmploymentType == (EnumsHelper.GetKeyValue(CrewEmploymentType.NewToSystem)))
            {
                this.EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.NewToSystem);
                this.EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.NewToSystem);
                this.EmploymentIconColor = KPI.Red;
            }
            else
            if (this.EmploymentType == (EnumsHelper.GetKeyValue(CrewEmploymentType.PassedRecently)))
            {
                this.EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.PassedRecently);
                this.EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.PassedRecently);
                this.EmploymentIconColor = KPI.Red;
            }

            // Only a NotToBeReEmployedId equal to the key of CrewNTBRStatus.Active gives the
            // authorised geometry. Any other value, including null, gives "MarkAsIgnoredGeometry".
            this.NotToBeReEmployedIcon = this.NotToBeReEmployedId == (EnumsHelper.GetKeyValue(CrewNTBRStatus.Active)) ? "AuthorisedGeometry" : "MarkAsIgnoredGeometry";

            // The nullable id is converted to text and looked up by id in
            // VesselConfigurationRuleType.
            var vesselConfigurationRuleType = EnumsHelper.TryGetEnumById<VesselConfigurationRuleType>(this.PlanningRestrictedStatusId.ToString());
            // When the lookup yields no member, the description of the enum's zero value is used
            // instead.
            this.PlanningRestrictedStatusDescription = EnumsHelper.GetDescription(vesselConfigurationRuleType ?? 0);

        }

        #endregion Added For Extending Ship Planning Data Grid

        /// <summary>
        /// CanExecute for GetCrewTrainingDetailsCommand. It reads AllTrainingCount from the entity
        /// each time it is asked.
        /// </summary>
        private bool CanGetCrewTrainingDetails()
        {
            return this.AllTrainingCount > 0;
        }
        /// <summary>
        /// Loads every training need for CrewId, using the AllTraining filter and the wrapper's
        /// current token, and wraps each item in a CrewTrainingNeedDetailViewModel. No busy flag is
        /// set during the call.
        /// </summary>
        private async void GetCrewTrainingDetails()
        {
            List<CrewTrainingNeedDetail> data = null;
            try
            {
                // A cancellation is swallowed here and leaves data null.
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetTrainingNeedListByCrewId(this.CrewId,CrewTrainingNeedsFilter.AllTraining, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            // An empty or null result keeps the previously loaded list instead of clearing it.
            if (data != null && data.Any())
            {
                this.CrewTrainingNeedDetailList = data.Select(x => new CrewTrainingNeedDetailViewModel(x, this.NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Empties and detaches the loaded collections and the availability wrapper, drops the
        /// cached commands, and then runs base.Cleanup last so the base class tears down after this
        /// class's state is gone.
        /// </summary>
        public override void Cleanup() {
            // Works on the backing field, so dropping the preview list raises no PropertyChanged.
            // CrewAvailabilityData and TrainingBookingList below go through their setters and do
            // raise it.
            if (_crewPlanningPreviewList != null) {
                _crewPlanningPreviewList.Clear();
                _crewPlanningPreviewList = null;
            }



            if (CrewAvailabilityData != null) {
                // The child wrapper gets its own Cleanup before the reference is dropped.
                CrewAvailabilityData.Cleanup();
                CrewAvailabilityData = null;
            }

            if (_crewTrainingNeedDetailList != null)
            {
                _crewTrainingNeedDetailList.Clear();
                _crewTrainingNeedDetailList = null;
            }
            if (this.TrainingBookingList != null)
            {
                this.TrainingBookingList.Clear();
                this.TrainingBookingList = null;
            }

            // With these fields null, the lazy getters would build fresh commands if a binding
            // read them again.
            _getPlanningStatusCommand = null;
            _getCrewAvailabilityDetailsCommand = null;
            _getCrewTrainingDetailsCommand = null;
            base.Cleanup();
        }

        #endregion METHODS REGION

        #region VIEW MODEL PROPERTIES REGION

        /// <summary>
        /// Entity-backed properties share one pattern. The getter returns the type's default while
        /// Entity is null. The setter does nothing at all while Entity is null. Otherwise it writes
        /// and calls AddConditionalIsDirty only when the value differs under object.Equals, and it
        /// raises PropertyChanged even when the value is unchanged.
        /// </summary>
        public string CrewId
        {
            get { return Entity == null ? default(string) : Entity.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// Compared with the key of CrewNTBRStatus.Active when NotToBeReEmployedIcon is chosen
        /// during initialisation.
        /// </summary>
        public string NotToBeReEmployedId
        {
            get { return Entity == null ? default(string) : Entity.NotToBeReEmployedId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NotToBeReEmployedId, value))
                    {
                        Entity.NotToBeReEmployedId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NotToBeReEmployedId);
                }
            }
        }

        /// <summary>
        /// Its null state at construction decides PcnForegroundColor. Setting it later does not
        /// change the colour.
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity == null ? default(string) : Entity.PersonalCompanyNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PersonalCompanyNumber, value))
                    {
                        Entity.PersonalCompanyNumber = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PersonalCompanyNumber);
                }
            }
        }

        public string LastName
        {
            get { return Entity == null ? default(string) : Entity.LastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LastName, value))
                    {
                        Entity.LastName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastName);
                }
            }
        }

        public string FirstName
        {
            get { return Entity == null ? default(string) : Entity.FirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.FirstName, value))
                    {
                        Entity.FirstName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => FirstName);
                }
            }
        }

        public string Rank
        {
            get { return Entity == null ? default(string) : Entity.Rank; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Rank, value))
                    {
                        Entity.Rank = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Rank);
                }
            }
        }

        public string RankShortCode
        {
            get { return Entity == null ? default(string) : Entity.RankShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankShortCode, value))
                    {
                        Entity.RankShortCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        public string Nationality
        {
            get { return Entity == null ? default(string) : Entity.Nationality; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Nationality, value))
                    {
                        Entity.Nationality = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        public string CrewingOfficeLocationCode
        {
            get { return Entity == null ? default(string) : Entity.CrewingOfficeLocationCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewingOfficeLocationCode, value))
                    {
                        Entity.CrewingOfficeLocationCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewingOfficeLocationCode);
                }
            }
        }

        public string CrewStatus
        {
            get { return Entity == null ? default(string) : Entity.CrewStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewStatus, value))
                    {
                        Entity.CrewStatus = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewStatus);
                }
            }
        }

        /// <summary>
        /// Drives CrewEndDateToCurrentDateDays, NumberOfDaysFromEndDate and DaysForegroundColor,
        /// but only when OnInitialised runs.
        /// </summary>
        public DateTime? VesselEndDate
        {
            // Returns null, not a date, while no entity is wrapped.
            get { return Entity == null ? default(DateTime?) : Entity.VesselEndDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselEndDate, value))
                    {
                        Entity.VesselEndDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselEndDate);
                }
            }
        }

        public DateTime? CrewDateOfBirth
        {
            get { return Entity == null ? default(DateTime?) : Entity.CrewDateOfBirth; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewDateOfBirth, value))
                    {
                        Entity.CrewDateOfBirth = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewDateOfBirth);
                }
            }
        }

        public string LastVesselName
        {
            get { return Entity == null ? default(string) : Entity.LastVesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LastVesselName, value))
                    {
                        Entity.LastVesselName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastVesselName);
                }
            }
        }

        public DateTime? LastContactedDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.LastContactedDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LastContactedDate, value))
                    {
                        Entity.LastContactedDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LastContactedDate);
                }
            }
        }

        public string VesselType
        {
            get { return Entity == null ? default(string) : Entity.VesselType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselType, value))
                    {
                        Entity.VesselType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselType);
                }
            }
        }

        /// <summary>
        /// Raw value divided by 30 into RankExperienceInMonths at construction.
        /// </summary>
        public int RankExperience
        {
            get { return Entity == null ? default(int) : Entity.RankExperience; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankExperience, value))
                    {
                        Entity.RankExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RankExperience);
                }
            }
        }

        /// <summary>
        /// Raw value divided by 30 into EvraToExperienceInMonths at construction.
        /// </summary>
        public int EvraToExperience
        {
            get { return Entity == null ? default(int) : Entity.EvraToExperience; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EvraToExperience, value))
                    {
                        Entity.EvraToExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => EvraToExperience);
                }
            }
        }

        public string ClientName
        {
            get { return Entity == null ? default(string) : Entity.ClientName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ClientName, value))
                    {
                        Entity.ClientName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ClientName);
                }
            }
        }

        public int NumberOfRecordsPlanned
        {
            get { return Entity == null ? default(int) : Entity.NumberOfRecordsPlanned; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NumberOfRecordsPlanned, value))
                    {
                        Entity.NumberOfRecordsPlanned = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NumberOfRecordsPlanned);
                }
            }
        }

        /// <summary>
        /// Matched against the key values of CrewEmploymentType to pick the employment icon. Values
        /// outside the three handled types leave the icon unset.
        /// </summary>
        public string EmploymentType
        {
            get { return Entity == null ? default(string) : Entity.EmploymentType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EmploymentType, value))
                    {
                        Entity.EmploymentType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => EmploymentType);
                }
            }
        }

        public string AvailabilityId
        {
            get { return Entity == null ? default(string) : Entity.AvailabilityId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AvailabilityId, value))
                    {
                        Entity.AvailabilityId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AvailabilityId);
                }
            }
        }

        public DateTime? AvailabilityFromDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.AvailabilityFromDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AvailabilityFromDate, value))
                    {
                        Entity.AvailabilityFromDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AvailabilityFromDate);
                }
            }
        }

        public string CrewPlanningCell
        {
            get { return Entity == null ? default(string) : Entity.CrewPlanningCell; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPlanningCell, value))
                    {
                        Entity.CrewPlanningCell = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewPlanningCell);
                }
            }
        }

        /// <summary>
        /// Nullable id converted to text and resolved to a VesselConfigurationRuleType to fill
        /// PlanningRestrictedStatusDescription.
        /// </summary>
        public int? PlanningRestrictedStatusId
        {
            get { return Entity == null ? default(int?) : Entity.PlanningRestrictedStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningRestrictedStatusId, value))
                    {
                        Entity.PlanningRestrictedStatusId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PlanningRestrictedStatusId);
                }
            }
        }

        /// <summary>
        /// Raw value divided by 30 into VesselGroupExperienceInMonths at construction.
        /// </summary>
        public int VesselGroupExperience
        {
            get { return Entity == null ? default(int) : Entity.VesselGroupExperience; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselGroupExperience, value))
                    {
                        Entity.VesselGroupExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselGroupExperience);
                }
            }
        }

        /// <summary>
        /// Read by CanGetCrewTrainingDetails, so a count of zero or below disables the training
        /// command.
        /// </summary>
        public int AllTrainingCount
        {
            get { return Entity == null ? default(int) : Entity.AllTrainingCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AllTrainingCount, value))
                    {
                        Entity.AllTrainingCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AllTrainingCount);
                }
            }
        }

        public int MandatoryTrainingCount
        {
            get { return Entity == null ? default(int) : Entity.MandatoryTrainingCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MandatoryTrainingCount, value))
                    {
                        Entity.MandatoryTrainingCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => MandatoryTrainingCount);
                }
            }
        }

        public bool? ReadyForPromotion
        {
            get { return Entity == null ? default(bool?) : Entity.ReadyForPromotion; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ReadyForPromotion, value))
                    {
                        Entity.ReadyForPromotion = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ReadyForPromotion);
                }
            }
        }

        public bool IsCrewMedicalHistory
        {
            get { return Entity == null ? default(bool) : Entity.IsCrewMedicalHistory; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsCrewMedicalHistory, value))
                    {
                        Entity.IsCrewMedicalHistory = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsCrewMedicalHistory);
                }
            }
        }

        /// <summary>
        /// Given the value "Pending" at construction when blank and RecruitmentId is set.
        /// </summary>
        public string RequirementStatus
        {
            get { return Entity == null ? default(string) : Entity.RequirementStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RequirementStatus, value))
                    {
                        Entity.RequirementStatus = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RequirementStatus);
                }
            }
        }

        /// <summary>
        /// A non-blank value triggers the "Pending" default for RequirementStatus in
        /// CrewRequirtmentStatus.
        /// </summary>
        public string RecruitmentId
        {
            get { return Entity == null ? default(string) : Entity.RecruitmentId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentId, value))
                    {
                        Entity.RecruitmentId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentId);
                }
            }
        }

        public bool IsEstimated
        {
            get { return Entity == null ? default(bool) : Entity.IsEstimated; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsEstimated, value))
                    {
                        Entity.IsEstimated = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsEstimated);
                }
            }
        }

        public string RecruitmentStatusId
        {
            get { return Entity == null ? default(string) : Entity.RecruitmentStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentStatusId, value))
                    {
                        Entity.RecruitmentStatusId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentStatusId);
                }
            }
        }

        public int? RecruitmentRejectedReasonId
        {
            get { return Entity == null ? default(int?) : Entity.RecruitmentRejectedReasonId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentRejectedReasonId, value))
                    {
                        Entity.RecruitmentRejectedReasonId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentRejectedReasonId);
                }
            }
        }

        public string RecruitmentReason
        {
            get { return Entity == null ? default(string) : Entity.RecruitmentReason; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentReason, value))
                    {
                        Entity.RecruitmentReason = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentReason);
                }
            }
        }

        public string CrewMiddleName
        {
            get { return Entity == null ? default(string) : Entity.CrewMiddleName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewMiddleName, value))
                    {
                        Entity.CrewMiddleName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewMiddleName);
                }
            }
        }

        public string FleetDescription
        {
            get { return Entity == null ? default(string) : Entity.FleetDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.FleetDescription, value))
                    {
                        Entity.FleetDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => FleetDescription);
                }
            }
        }

        public string MobilisationCellDescription
        {
            get { return Entity == null ? default(string) : Entity.MobilisationCellDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobilisationCellDescription, value))
                    {
                        Entity.MobilisationCellDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => MobilisationCellDescription);
                }
            }
        }

        public string CMPCellDescription
        {
            get { return Entity == null ? default(string) : Entity.CMPCellDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CMPCellDescription, value))
                    {
                        Entity.CMPCellDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CMPCellDescription);
                }
            }
        }

        public string CrewRecruitmentCellId
        {
            get { return Entity == null ? default(string) : Entity.CrewRecruitmentCellId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewRecruitmentCellId, value))
                    {
                        Entity.CrewRecruitmentCellId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewRecruitmentCellId);
                }
            }
        }

        public bool? IsPlanningApplicable
        {
            get { return Entity == null ? default(bool?) : Entity.IsPlanningApplicable; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsPlanningApplicable, value))
                    {
                        Entity.IsPlanningApplicable = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsPlanningApplicable);
                }
            }
        }

        public string NTBRShortCode
        {
            get { return Entity == null ? default(string) : Entity.NTBRShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRShortCode, value))
                    {
                        Entity.NTBRShortCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NTBRShortCode);
                }
            }
        }

        public string NTBRStatusDesc
        {
            get { return Entity == null ? default(string) : Entity.NTBRStatusDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRStatusDesc, value))
                    {
                        Entity.NTBRStatusDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NTBRStatusDesc);
                }
            }
        }

        public string NTBRColorCode
        {
            get { return Entity == null ? default(string) : Entity.NTBRColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRColorCode, value))
                    {
                        Entity.NTBRColorCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NTBRColorCode);
                }
            }
        }

        public string CrewOnboardSummaryNotes
        {
            get { return Entity == null ? default(string) : Entity.CrewOnboardSummaryNotes; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewOnboardSummaryNotes, value))
                    {
                        Entity.CrewOnboardSummaryNotes = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewOnboardSummaryNotes);
                }
            }
        }

        public string AirportCodeId
        {
            get { return Entity == null ? default(string) : Entity.AirportCodeId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AirportCodeId, value))
                    {
                        Entity.AirportCodeId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AirportCodeId);
                }
            }
        }

        public string AirportCodeDesc
        {
            get { return Entity == null ? default(string) : Entity.AirportCodeDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AirportCodeDesc, value))
                    {
                        Entity.AirportCodeDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AirportCodeDesc);
                }
            }
        }

        #endregion VIEW MODEL PROPERTIES REGION

        #region CONSTRUCTORS REGION

        /// <summary>
        /// Wraps an existing entity with isStartMarkingDirty set to true.
        /// </summary>
        public CrewDetailsForPlanningViewModel(CrewDetailsForPlanning entity, INavigationContext context) :
            this(entity, context, true) {

        }

        /// <summary>
        /// Passes false as the base's third argument, where the new-entity constructor passes true,
        /// and then derives the display fields from the supplied entity.
        /// </summary>
        public CrewDetailsForPlanningViewModel(CrewDetailsForPlanning entity, INavigationContext context, bool isStartMarkingDirty) :
            base(entity, context, false, isStartMarkingDirty, true) {

            OnInitialised();
        }

        /// <summary>
        /// Creates a new empty entity with isStartMarkingDirty set to true.
        /// </summary>
        public CrewDetailsForPlanningViewModel(INavigationContext context)
            : this(context, true) {
        }

        /// <summary>
        /// Wraps a freshly constructed CrewDetailsForPlanning, so the derived fields are computed
        /// from that entity's default values.
        /// </summary>
        public CrewDetailsForPlanningViewModel(INavigationContext context, bool isStartMarkingDirty) :
            base(new CrewDetailsForPlanning(), context, true, isStartMarkingDirty, true) {

            OnInitialised();
        }

        /// <summary>
        /// Parameterless form that calls base() only and skips OnInitialised, so every derived
        /// display property keeps its type default.
        /// </summary>
        public CrewDetailsForPlanningViewModel()
            : base() {
        }

        /// <summary>
        /// Runs once per constructed wrapper, after the base constructor has attached the entity.
        /// It fills the month counts and the PCN colour, then the day, icon and restriction fields,
        /// and finally the requirement status default.
        /// </summary>
        private void OnInitialised()
        {
            // Integer division truncates. For example, a RankExperience of 59 gives 1 and 60 gives
            // 2.
            this.RankExperienceInMonths = this.RankExperience / 30;
            this.VesselGroupExperienceInMonths = this.VesselGroupExperience / 30;
            this.EvraToExperienceInMonths = this.EvraToExperience / 30;

            this.PcnForegroundColor = this.PersonalCompanyNumber == null ? KPI.Red : KPI.Black;

            // Must run after the entity is attached, because every value it reads comes from
            // Entity through the wrapper properties.
            GetCrewEmploymentAndExperienceDetail();
            this.CrewRequirtmentStatus();

        }
        #endregion CONSTRUCTORS REGION
    }
}
