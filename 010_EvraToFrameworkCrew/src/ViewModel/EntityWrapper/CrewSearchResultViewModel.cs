/*
 * Wraps one crew search result entity for display, exposing its fields as bindable properties and
 * adding derived display state and on-demand detail lookups. Building it with a navigation context
 * runs OnInitialised, which computes day counts, colour flags, the employment and
 * not-to-be-re-employed icons, the full name and the vaccine flags once, from the entity's values
 * at that moment. Five lazily created commands each await a call on
 * VMService.DataService.CrewingDataserviceAPI with a busy marker around it, swallow
 * OperationCanceledException, and then fill a collection or child view model from the response.
 * Entity-backed setters write through to the entity, call AddConditionalIsDirty on a real change
 * and raise change notification, but they do not rerun the derived calculations. Cleanup tears
 * down the planning, availability, vaccine and experience data and drops the commands before the
 * base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using CrewExperienceResponse = EvraTo.Contracts.Custom.Crew.CrewExperienceResponse;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Model properties further down read and write Entity directly, while the UI properties keep
    /// their own backing fields. Only OnInitialised and GetCrewEmploymentAndExperienceDetail copy
    /// from the first group into the second, so derived UI values reflect the entity as it was when
    /// those methods last ran. Changing a model property later leaves them stale.
    /// </summary>
    public class CrewSearchResultViewModel : BaseEntityWrapper<CrewSearchResult>
    {
        /// <summary>
        /// Optional hook that builds the request for FetchCrewExperienceCommand from this row.
        /// GetCrewExperience calls it with this instance and then overwrites CrewId on whatever it
        /// returns, so the hook can shape the other criteria but not the crew. When the field is
        /// unset, a default-constructed FetchCrewExperiencesRequest is used instead.
        /// </summary>
        public Func<CrewSearchResultViewModel, FetchCrewExperiencesRequest> FetchCrewExperienceRequested;

        #region UI Specific Properties

        /// <summary>
        /// Backing fields in this region hold view-only state that is not stored on the entity.
        /// Their properties assign through Set, which takes the property as an expression so that
        /// the change notification carries that property's name. Setting one never calls
        /// AddConditionalIsDirty.
        /// </summary>
        private string _crewAttributeDetails;
        public string CrewAttributeDetails
        {
            get { return _crewAttributeDetails; }
            set { Set(() => this.CrewAttributeDetails, ref _crewAttributeDetails, value); }
        }

        private string _employementIcon;
        public string EmployementIcon
        {
            get { return _employementIcon; }
            set { Set(() => this.EmployementIcon, ref _employementIcon, value); }
        }

        private string _notToBeReEmployedIcon;
        public string NotToBeReEmployedIcon
        {
            get { return _notToBeReEmployedIcon; }
            set { Set(() => this.NotToBeReEmployedIcon, ref _notToBeReEmployedIcon, value); }
        }

        /// <summary>
        /// Error when the vessel end date falls before today, Valid otherwise. It is computed in
        /// OnInitialised and again in GetCrewEmploymentAndExperienceDetail, both times with the
        /// same rule.
        /// </summary>
        private KPI _daysForegroundColor;
        public KPI DaysForegroundColor
        {
            get { return _daysForegroundColor; }
            set { Set(() => this.DaysForegroundColor, ref _daysForegroundColor, value); }
        }

        /// <summary>
        /// The final value comes from the null check late in OnInitialised, which replaces the
        /// earlier IsNullOrWhiteSpace result: Error when PersonalCompanyNumber is null, Valid
        /// otherwise.
        /// </summary>
        private KPI _pcnForegroundColor;
        public KPI PcnForegroundColor
        {
            get { return _pcnForegroundColor; }
            set { Set(() => this.PcnForegroundColor, ref _pcnForegroundColor, value); }
        }

        /// <summary>
        /// Assigned KPI.Error for each of the three recognised employment types. For any other
        /// EmploymentType it is never assigned and keeps its default value.
        /// </summary>
        private KPI _employmentIconColor;
        public KPI EmploymentIconColor
        {
            get { return _employmentIconColor; }
            set { Set(() => this.EmploymentIconColor, ref _employmentIconColor, value); }
        }

        /// <summary>
        /// RankExperience divided by 30 using integer division, set once in OnInitialised. For
        /// example, 95 gives 3 and 29 gives 0.
        /// </summary>
        private int _rankExperienceInMonths;
        public int RankExperienceInMonths
        {
            get { return _rankExperienceInMonths; }
            set { Set(() => this.RankExperienceInMonths, ref _rankExperienceInMonths, value); }
        }

        private string _employementIconDescription;
        public string EmployementIconDescription
        {
            get { return _employementIconDescription; }
            set { Set(() => this.EmployementIconDescription, ref _employementIconDescription, value); }
        }

        /// <summary>
        /// GetPlanningStatus replaces this collection rather than changing it in place. One new
        /// empty collection carries the busy marker during the request, and a second new collection
        /// holds the results, so a binding must follow the property and not hold on to an earlier
        /// instance.
        /// </summary>
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get { return _crewPlanningPreviewList; }
            set { Set(() => this.CrewPlanningPreviewList, ref _crewPlanningPreviewList, value); }
        }

        private string _poolId;
        public string PoolId
        {
            get { return _poolId; }
            set { Set(() => this.PoolId, ref _poolId, value); }

        }


        private string _crewOnShoreStatus;
        public string CrewOnShoreStatus
        {
            get { return _crewOnShoreStatus; }
            set { Set(() => CrewOnShoreStatus, ref _crewOnShoreStatus, value); }
        }

        private bool? _isIncludeInactive;
        public bool? IsIncludeInactive
        {
            get { return _isIncludeInactive; }
            set { Set(() => this.IsIncludeInactive, ref _isIncludeInactive, value); }
        }
        private string _fullName;
        public string FullName
        {
            get { return _fullName; }
            set { Set(() => FullName, ref _fullName, value); }
        }

        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => this.VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// GetAvailabilityDetails sets this to a wrapper around the first-availability response, or
        /// to null when the service returns nothing. Cleanup calls its Cleanup before dropping the
        /// reference.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;
        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get { return _crewAvailabilityData; }
            set { Set(() => this.CrewAvailabilityData, ref _crewAvailabilityData, value); }
        }

        /// <summary>
        /// Numeric form of CrewEndDateToCurrentDateDays, filled by
        /// GetCrewEmploymentAndExperienceDetail. It is 0 when that text is null or does not parse
        /// as a whole number. A negative value means the end date has passed.
        /// </summary>
        private int _numberOfDaysFromEndDate;
        public int NumberOfDaysFromEndDate
        {
            get { return _numberOfDaysFromEndDate; }
            set { Set(() => this.NumberOfDaysFromEndDate, ref _numberOfDaysFromEndDate, value); }
        }

        /// <summary>
        /// Text shown for PlanningRestrictedStatusId. A null id maps to the description of
        /// VesselConfigurationRuleType.All. Any other id maps to the enum name whose key value
        /// matches the id's digits.
        /// </summary>
        private string _planningRestrictedStatusDescription;
        public string PlanningRestrictedStatusDescription
        {
            get { return _planningRestrictedStatusDescription; }
            set { Set(() => PlanningRestrictedStatusDescription, ref _planningRestrictedStatusDescription, value); }
        }

        private int _vesselGroupExperienceInMonths;
        public int VesselGroupExperienceInMonths
        {
            get => _vesselGroupExperienceInMonths;
            set => Set(() => VesselGroupExperienceInMonths, ref _vesselGroupExperienceInMonths, value);
        }

        /// <summary>
        /// EvraToExperience divided by 30 using integer division, set once in OnInitialised. For
        /// example, 61 gives 2.
        /// </summary>
        private int _evratoExperienceInMonths;
        public int EvraToExperienceInMonths
        {
            get => _evratoExperienceInMonths;
            set => Set(() => EvraToExperienceInMonths, ref _evratoExperienceInMonths, value);
        }


        /// <summary>
        /// A plain List, not an observable collection. ShowVaccineDetails swaps in a whole new
        /// list, so the view learns of new data only through this property's change notification.
        /// </summary>
        private List<CovidVaccineDetailViewModel> _crewVaccineDetails;
        public List<CovidVaccineDetailViewModel> CrewVaccineDetails
        {
            get => _crewVaccineDetails;
            set => Set(() => this.CrewVaccineDetails, ref _crewVaccineDetails, value);
        }

        /// <summary>
        /// Set in OnInitialised to true when CovidVaccineDocCount is above zero.
        /// </summary>
        private bool _isCrewCovidVaccineDetailsCallOutVisible = false;
        public bool IsCrewCovidVaccineDetailsCallOutVisible
        {
            get => _isCrewCovidVaccineDetailsCallOutVisible;
            set => Set(() => this.IsCrewCovidVaccineDetailsCallOutVisible, ref _isCrewCovidVaccineDetailsCallOutVisible, value);
        }

        private bool _isContractRefreshRequired;
        public bool IsContractRefreshRequired
        {
            get => _isContractRefreshRequired;
            set => Set(() => IsContractRefreshRequired, ref _isContractRefreshRequired, value);
        }

        /// <summary>
        /// Set in OnInitialised to true only when exactly one vaccine document was counted. A count
        /// of 0, or of 2 or more, gives false.
        /// </summary>
        private bool _isCrewPartiallyVaccinated;
        public bool IsCrewPartiallyVaccinated
        {
            get => _isCrewPartiallyVaccinated;
            set => Set(() => IsCrewPartiallyVaccinated, ref _isCrewPartiallyVaccinated, value);
        }

        /// <summary>
        /// One group per distinct ExperienceType, built by GetCrewExperience. It stays null until
        /// that command first runs, and Cleanup sets it back to null.
        /// </summary>
        private SpecialisedObservableCollection<CrewExperienceResponseGroupViewModel> _crewExperiences;
        public SpecialisedObservableCollection<CrewExperienceResponseGroupViewModel> CrewExperiences
        {
            get { return _crewExperiences; }
            set { Set(() => this.CrewExperiences, ref _crewExperiences, value); }
        }

        /// <summary>
        /// Whole days from today to VesselEndDate, held as text and counted on calendar dates only.
        /// The value is negative when the end date is past. It stays null while VesselEndDate is
        /// null.
        /// </summary>
        private string _crewEndDateToCurrentDateDays;
        public string CrewEndDateToCurrentDateDays
        {
            get { return _crewEndDateToCurrentDateDays; }
            set { Set(() => this.CrewEndDateToCurrentDateDays, ref _crewEndDateToCurrentDateDays, value); }
        }

        /// <summary>
        /// OnInitialised creates this as an empty collection, and GetCrewAttributes fills it. The
        /// parameterless constructor skips OnInitialised, so in that case it stays null.
        /// </summary>
        private SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> _attributeValuesList;
        public SpecialisedObservableCollection<CrewAttributeValueDetailViewModel> AttributeValuesList
        {
            get => _attributeValuesList;
            set => Set(() => AttributeValuesList, ref _attributeValuesList, value);
        }

        #endregion

        #region ICommands
        private RelayCommand _getCrewAvailabilityDetailsCommand;
        /// <summary>
        /// Each command is built on first access and cached in its field. Cleanup nulls these
        /// fields, so a later access builds a fresh command bound to the same handler.
        /// </summary>
        public RelayCommand GetCrewAvailabilityDetailsCommand => _getCrewAvailabilityDetailsCommand ?? (_getCrewAvailabilityDetailsCommand = new RelayCommand(GetAvailabilityDetails));

        private RelayCommand _showVaccineDetailsCommand;
        public RelayCommand ShowVaccineDetailsCommand => _showVaccineDetailsCommand ?? (_showVaccineDetailsCommand = new RelayCommand(ShowVaccineDetails));

        private RelayCommand _fetchCrewExperienceCommand;
        public RelayCommand FetchCrewExperienceCommand => _fetchCrewExperienceCommand ?? (_fetchCrewExperienceCommand = new RelayCommand(GetCrewExperience));

        private RelayCommand<string> _getPlanningStatusCommand;
        /// <summary>
        /// The command parameter is the crew id used for the lookup. GetPlanningStatus takes it
        /// from the parameter and never from CrewId.
        /// </summary>
        public RelayCommand<string> GetPlanningStatusCommand => _getPlanningStatusCommand ?? (_getPlanningStatusCommand = new RelayCommand<string>(GetPlanningStatus));

        private RelayCommand _getCrewAttributesCommand;
        /// <summary>
        /// The only command here with a can-execute predicate. Changing MatchedAttributeCount
        /// raises PropertyChanged for that property but nothing on this command, so a view relying
        /// on CanExecute may show a stale enabled state.
        /// </summary>
        public RelayCommand GetCrewAttributesCommand => _getCrewAttributesCommand ?? (_getCrewAttributesCommand = new RelayCommand(GetCrewAttributes, CanGetCrewAttributes));

        /// <summary>
        /// Property pattern: true for any non-null count except zero. So 3 and -1 enable the
        /// command, while null and 0 disable it.
        /// </summary>
        private bool CanGetCrewAttributes() => MatchedAttributeCount is not null and not 0;

        /// <summary>
        /// Loads the details of the matched attributes for this crew into AttributeValuesList,
        /// replacing any earlier contents. As an async void command handler, it cannot be awaited
        /// by the caller. Any exception other than OperationCanceledException escapes to the
        /// synchronization context.
        /// </summary>
        private async void GetCrewAttributes()
        {
            // Re-checks the guard inside the handler, so a direct call behaves the same as the
            // command's can-execute check.
            if (CanGetCrewAttributes())
            {
                // Empties the list before fetching so that repeated runs do not append a second
                // copy of the attribute rows.
                if (AttributeValuesList is not null && AttributeValuesList.Any())
                {
                    this.AttributeValuesList.Reset();
                }

                // Stays null if the request is cancelled, and then the AddRange below is skipped.
                List<CrewAttributeValueDetail> result = null;

                // The busy marker goes on the collection, not on the wrapper, so only the
                // attribute list shows loading.
                this.AttributeValuesList.AddIsBusy();
                try
                {
                    // IsShowInContract is fixed to false. AttributeIds are read straight from the
                    // entity's AttributeIDs, which has no wrapper property in this class.
                    result = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeValueDetails(new GetCrewAttributeRequest()
                    {
                        CrewId = this.CrewId,
                        IsShowInContract = false,
                        AttributeIds = this.Entity.AttributeIDs
                    }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs on success, on cancellation and on any other exception, so the busy
                    // marker cannot be left behind.
                    this.AttributeValuesList.RemoveIsBusy();
                }

                // A null or empty result leaves the list empty, because it was already reset
                // above.
                if (result != null && result.Any())
                {
                    this.AttributeValuesList.AddRange(result.Select(x => new CrewAttributeValueDetailViewModel(x, NavigationContext, false)));
                }
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Joins the names as last name, comma and space, then first name. For example, LastName
        /// "A" and FirstName "B" give "A, B". If both are null, string concatenation treats them as
        /// empty and the result is ", ". It is called only from OnInitialised.
        /// </summary>
        void SetFullName()
        {
            FullName = LastName + ", " + FirstName;
        }


        /// <summary>
        /// Fetches the crew's first availability for CrewId and wraps it for the view. The busy
        /// marker here is on the wrapper itself, unlike the other loaders, which mark their own
        /// collections.
        /// </summary>
        private async void GetAvailabilityDetails()
        {
            AddIsBusy();
            CrewAvailabilityNotificationMain availabilityData;
            try
            {
                availabilityData =
                    await
                        VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(CrewId,
                            GetCurrentCancellationToken());

                // A null response clears any previously loaded availability. On cancellation
                // neither branch runs, so the earlier value stays.
                if (availabilityData != null)
                {
                    CrewAvailabilityData =
                        new CrewAvailabilityNotificationMainViewModel(availabilityData, NavigationContext, false);
                }
                else
                {
                    CrewAvailabilityData = null;
                }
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
        /// Recomputes the end-date day count and its colour, the employment icon set, the
        /// not-to-be-re-employed icon and the planning restriction text from the current entity
        /// values. OnInitialised calls it last among these steps, so its results replace the same
        /// values set earlier in OnInitialised.
        /// </summary>
        private void GetCrewEmploymentAndExperienceDetail()
        {
            // Dates are compared without their time parts. An end date three days before today
            // gives "-3", and one two days ahead gives "2". When VesselEndDate is null, the
            // previous text is kept.
            if (VesselEndDate != null)
            {
                CrewEndDateToCurrentDateDays = ((DateTime)VesselEndDate).Date.Subtract(DateTime.Now.Date).Days.ToString();
            }

            int days = 0;
            // int.TryParse leaves days at 0 when the text is null or does not parse. So a missing
            // end date counts as 0 days and is coloured Valid.
            if (int.TryParse(CrewEndDateToCurrentDateDays, out days) && days < 0)
            {
                DaysForegroundColor = KPI.Error;
            }
            else
            {
                DaysForegroundColor = KPI.Valid;
            }

            // Copies the parsed number, or 0, so the view can use it numerically without parsing
            // the text again.
            NumberOfDaysFromEndDate = days;

            // EmploymentType is compared with each enum's key value. When none of the three
            // matches, the icon, description and colour keep whatever they held before.
            if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Contractor))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Contractor);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Contractor);
                EmploymentIconColor = KPI.Error;
            }
            else if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Employee))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Employee);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Employee);
                EmploymentIconColor = KPI.Error;
            }
            else if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Group))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Group);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Group);
                EmploymentIconColor = KPI.Error;
            }

            // The two strings are geometry resource names. Only an id equal to the key value of
            // CrewNTBRStatus.Y selects "AuthorisedGeometry"; every other id, null included,
            // selects "MarkAsIgnoredGeometry".
            NotToBeReEmployedIcon = NotToBeReEmployedId == EnumsHelper.GetKeyValue(CrewNTBRStatus.Y)
                   ? "AuthorisedGeometry"
                   : "MarkAsIgnoredGeometry";

            // A null restriction id is shown as the description of the All rule type, not as
            // blank.
            if (PlanningRestrictedStatusId == null)
            {
                PlanningRestrictedStatusDescription = EnumsHelper.GetDescription(VesselConfigurationRuleType.All);
            }
            else
            {
                // int?.ToString on a value yields its digits. For example, 2 becomes "2", and the
                // enum name whose key value is "2" is returned.
                PlanningRestrictedStatusDescription = EnumsHelper.GetEnumNameFromKeyValue(typeof(VesselConfigurationRuleType),
              PlanningRestrictedStatusId.ToString());
            }
        }

        /// <summary>
        /// Loads the crew's COVID vaccine records into CrewVaccineDetails. It calls
        /// ReleaseCurrentCancelationToken before CreateCurrentCancelationToken, the same order
        /// GetPlanningStatus uses.
        /// </summary>
        private async void ShowVaccineDetails()
        {
            ReleaseCurrentCancelationToken();
            List<CovidVaccineDetail> data = null;
            AddIsBusy();
            try
            {
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetCovidVaccineDetails(CrewId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // The list is replaced only when records came back. An empty or null response, or a
            // cancellation, leaves the previous list in place.
            if (data != null && data.Any())
            {
                this.CrewVaccineDetails = data.Select(x => new CovidVaccineDetailViewModel(x, NavigationContext, false)).ToList();
            }
        }

        /// <summary>
        /// Rebuilds CrewExperiences as one group per experience type for this crew. The request
        /// comes from FetchCrewExperienceRequested when it is set.
        /// </summary>
        private async void GetCrewExperience()
        {
            // A non-empty collection is cleared in place, so the existing binding stays valid.
            // When the collection is null or already empty, a new instance is assigned instead,
            // which raises a change notification.
            if (this.CrewExperiences is not null && this.CrewExperiences.Any())
            {
                this.CrewExperiences.Clear();
            }
            else
            {
                this.CrewExperiences = new SpecialisedObservableCollection<CrewExperienceResponseGroupViewModel>();
            }

            // The hook receives this row and returns the request object. Its CrewId is then
            // overwritten on the next line.
            FetchCrewExperiencesRequest request = FetchCrewExperienceRequested != null ? FetchCrewExperienceRequested(this) : new FetchCrewExperiencesRequest();

            request.CrewId = this.CrewId;

            // Starts as an empty list, so if the request is cancelled the grouping below is
            // skipped and the collection stays empty.
            List<CrewExperienceResponse> data = new List<CrewExperienceResponse>();
            CrewExperiences.AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperienceDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs before the response is processed, so the busy marker is gone before the
                // groups are added.
                CrewExperiences.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Clears a second time after the await, so the collection holds only the groups
                // built from this response even if items were added while the request was pending.
                if (this.CrewExperiences is not null && this.CrewExperiences.Any())
                {
                    this.CrewExperiences.Clear();
                }

                // GroupBy keeps the order in which each key first appears. For example, rows typed
                // X, Y, X give group X with two rows, then group Y with one.
                IEnumerable<IGrouping<string, CrewExperienceResponse>> groupedExperienceList = data.GroupBy(s => s.ExperienceType);

                foreach (IGrouping<string, CrewExperienceResponse> group in groupedExperienceList)
                {
                    var experience = new CrewExperienceResponseGroupViewModel();
                    // The group title is the enum name whose key value equals the ExperienceType
                    // string.
                    experience.ExperienceTitle = EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewExperienceTypes), group.Key);

                    // Each row wrapper is built from the response and also has the four experience
                    // fields assigned explicitly through its initializer.
                    experience.CrewExperienceDetails = new SpecialisedObservableCollection<CrewExperienceResponseViewModel>(group.Select(x => new CrewExperienceResponseViewModel(x, NavigationContext, false)
                    {
                        ExperienceType = x.ExperienceType,
                        ExperienceSubType = x.ExperienceSubType,
                        ExperienceRange = x.ExperienceRange,
                        ExperienceMonths = x.ExperienceMonths
                    }).ToList());

                    this.CrewExperiences.Add(experience);
                }
            }
        }


        /// <summary>
        /// Loads planning previews for the given crew id into a fresh CrewPlanningPreviewList. A
        /// new token is created and kept in a local variable, so this request is tied to that
        /// specific token.
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Assigned before the request so the view shows an empty, busy list rather than the
            // previous crew's previews.
            this.CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();
            List<CrewPlanningPreview> data = null;
            this.CrewPlanningPreviewList.AddIsBusy();
            try
            {
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Cleanup sets the backing field to null, so the list can be gone by the time the
                // await finishes. This check avoids calling RemoveIsBusy on null in that case.
                if (CrewPlanningPreviewList != null)
                {
                    CrewPlanningPreviewList.RemoveIsBusy();
                }
            }


            if (data != null && data.Any())
            {
                // Results go into a new collection rather than the busy one, replacing it through
                // the property.
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList());
            }
            else
            {
                // With no data, the empty collection created above is reset. The null-conditional
                // call covers a list removed by Cleanup during the await.
                this.CrewPlanningPreviewList?.Reset();
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Releases the child data and commands, then calls base.Cleanup last. The async loaders
        /// above check for null after their awaits, because these fields can be cleared while a
        /// request is still running.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewPlanningPreviewList != null)
            {
                // The list is cleared before the reference is dropped, so anything bound to this
                // instance sees it empty.
                this._crewPlanningPreviewList.Clear();
                this._crewPlanningPreviewList = null;
            }

            if (this._crewAvailabilityData != null)
            {
                _crewAvailabilityData.Cleanup();
                _crewAvailabilityData = null;
            }

            if (this._crewVaccineDetails != null)
            {
                // Each vaccine wrapper is cleaned up before the list is cleared, since clearing
                // alone would not call their Cleanup.
                this._crewVaccineDetails.ForEach(x => x.Cleanup());
                this._crewVaccineDetails.Clear();
                this._crewVaccineDetails = null;
            }

            if (this._crewExperiences is not null)
            {
                // The experience collection is cleaned through its own Cleanup rather than cleared
                // item by item.
                this._crewExperiences.Cleanup();
                this._crewExperiences = null;
            }

            // Nulling the cached commands lets the lazy getters build new ones if the wrapper is
            // used again after cleanup.
            this._getCrewAvailabilityDetailsCommand = null;
            this._showVaccineDetailsCommand = null;
            this._fetchCrewExperienceCommand = null;
            this._getPlanningStatusCommand = null;
            this._getCrewAttributesCommand = null;
            base.Cleanup();
        }
        #endregion
        #region Model Properties

        /// <summary>
        /// Model properties from here down all follow the same pattern. The getter returns the
        /// entity's value, or the type's default when there is no entity. The setter does nothing
        /// without an entity, calls AddConditionalIsDirty only when the value really changes, and
        /// raises PropertyChanged on every assignment, including when the value is unchanged.
        /// </summary>
        public string CrewId
        {
            get
            {
                return (Entity != null ? Entity.CrewId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals compares by value, including boxed value types and nulls. So
                    // assigning an equal string or number does not call AddConditionalIsDirty.
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    // Raised even when the value did not change. Repeated identical assignments
                    // therefore still notify bindings.
                    RaisePropertyChanged(() => CrewId);

                }
            }
        }

        public bool IsOwnerSeafarer
        {
            get
            {
                return (Entity != null ? Entity.IsOwnerSeafarer : default(bool));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOwnerSeafarer, value))
                    {
                        Entity.IsOwnerSeafarer = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOwnerSeafarer);

                }
            }
        }

        public string ThirdPartyAgentId
        {
            get
            {
                return (Entity != null ? Entity.ThirdPartyAgentId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ThirdPartyAgentId, value))
                    {
                        Entity.ThirdPartyAgentId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ThirdPartyAgentId);

                }
            }
        }

        public bool DirectEmployment
        {
            get
            {
                return (Entity != null ? Entity.DirectEmployment : default(bool));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DirectEmployment, value))
                    {
                        Entity.DirectEmployment = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DirectEmployment);

                }
            }
        }

        /// <summary>
        /// OnInitialised and GetCrewEmploymentAndExperienceDetail read this id when choosing the
        /// not-to-be-re-employed icon. Setting it later does not update NotToBeReEmployedIcon.
        /// </summary>
        public string NotToBeReEmployedId
        {
            get
            {
                return (Entity != null ? Entity.NotToBeReEmployedId : default(string));
            }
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
        /// Drives PcnForegroundColor only once, in OnInitialised. A later change here does not
        /// recolour the number.
        /// </summary>
        public string PersonalCompanyNumber
        {
            get
            {
                return (Entity != null ? Entity.PersonalCompanyNumber : default(string));
            }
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

        /// <summary>
        /// FullName is built from this and FirstName only in OnInitialised, so changing either name
        /// later leaves FullName as it was.
        /// </summary>
        public string LastName
        {
            get
            {
                return (Entity != null ? Entity.LastName : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.FirstName : default(string));
            }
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

        public string RankId
        {
            get
            {
                return (Entity != null ? Entity.RankId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankId, value))
                    {
                        Entity.RankId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RankId);

                }
            }
        }

        public string Rank
        {
            get
            {
                return (Entity != null ? Entity.Rank : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.RankShortCode : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.Nationality : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.CrewingOfficeLocationCode : default(string));
            }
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

        public string TechnicalOfficeLocationCode
        {
            get
            {
                return (Entity != null ? Entity.TechnicalOfficeLocationCode : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TechnicalOfficeLocationCode, value))
                    {
                        Entity.TechnicalOfficeLocationCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => TechnicalOfficeLocationCode);

                }
            }
        }

        public string CrewCell
        {
            get
            {
                return (Entity != null ? Entity.CrewCell : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewCell, value))
                    {
                        Entity.CrewCell = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewCell);

                }
            }
        }
        public string MobilisationCellId
        {
            get
            {
                return (Entity != null ? Entity.MobilisationCellId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobilisationCellId, value))
                    {
                        Entity.MobilisationCellId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => MobilisationCellId);

                }
            }
        }

        public string CrewStatus
        {
            get
            {
                return (Entity != null ? Entity.CrewStatus : default(string));
            }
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

        public string CurrentVesselName
        {
            get
            {
                return (Entity != null ? Entity.CurrentVesselName : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CurrentVesselName, value))
                    {
                        Entity.CurrentVesselName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CurrentVesselName);

                }
            }
        }

        public DateTime? VesselStartDate
        {
            get
            {
                return (Entity != null ? Entity.VesselStartDate : default(DateTime?));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselStartDate, value))
                    {
                        Entity.VesselStartDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselStartDate);

                }
            }
        }

        /// <summary>
        /// GetCrewEmploymentAndExperienceDetail and OnInitialised turn this date into the day count
        /// and its colour. The setter does not recompute either, so CrewEndDateToCurrentDateDays
        /// and DaysForegroundColor keep their old values.
        /// </summary>
        public DateTime? VesselEndDate
        {
            get
            {
                return (Entity != null ? Entity.VesselEndDate : default(DateTime?));
            }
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
            get
            {
                return (Entity != null ? Entity.CrewDateOfBirth : default(DateTime?));
            }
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
            get
            {
                return (Entity != null ? Entity.LastVesselName : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.LastContactedDate : default(DateTime?));
            }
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
            get
            {
                return (Entity != null ? Entity.VesselType : default(string));
            }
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

        public string VesselManagementOfficeType
        {
            get
            {
                return (Entity != null ? Entity.VesselManagementOfficeType : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselManagementOfficeType, value))
                    {
                        Entity.VesselManagementOfficeType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VesselManagementOfficeType);

                }
            }
        }

        /// <summary>
        /// Divided by 30 into RankExperienceInMonths only during OnInitialised.
        /// </summary>
        public int RankExperience
        {
            get
            {
                return (Entity != null ? Entity.RankExperience : default(int));
            }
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

        public int TankerExperience
        {
            get
            {
                return (Entity != null ? Entity.TankerExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TankerExperience, value))
                    {
                        Entity.TankerExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => TankerExperience);

                }
            }
        }

        public int ChemicalExperience
        {
            get
            {
                return (Entity != null ? Entity.ChemicalExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ChemicalExperience, value))
                    {
                        Entity.ChemicalExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ChemicalExperience);

                }
            }
        }

        public int GasExperience
        {
            get
            {
                return (Entity != null ? Entity.GasExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.GasExperience, value))
                    {
                        Entity.GasExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => GasExperience);

                }
            }
        }

        public int DryCargoExperience
        {
            get
            {
                return (Entity != null ? Entity.DryCargoExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DryCargoExperience, value))
                    {
                        Entity.DryCargoExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DryCargoExperience);

                }
            }
        }

        public int PassengerVesselExperience
        {
            get
            {
                return (Entity != null ? Entity.PassengerVesselExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PassengerVesselExperience, value))
                    {
                        Entity.PassengerVesselExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PassengerVesselExperience);

                }
            }
        }

        public int OffshoreExperience
        {
            get
            {
                return (Entity != null ? Entity.OffshoreExperience : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffshoreExperience, value))
                    {
                        Entity.OffshoreExperience = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => OffshoreExperience);

                }
            }
        }

        /// <summary>
        /// Divided by 30 into EvraToExperienceInMonths only during OnInitialised.
        /// </summary>
        public int EvraToExperience
        {
            get
            {
                return (Entity != null ? Entity.EvraToExperience : default(int));
            }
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
            get
            {
                return (Entity != null ? Entity.ClientName : default(string));
            }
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

        /// <summary>
        /// Uses the same write-through pattern and returns 0 when there is no entity.
        /// </summary>
        public int DWTCurrentVessel
        {
            get
            {
                return (Entity != null ? Entity.DWTCurrentVessel : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DWTCurrentVessel, value))
                    {
                        Entity.DWTCurrentVessel = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DWTCurrentVessel);

                }
            }
        }

        public int DWTPreviousVessel
        {
            get
            {
                return (Entity != null ? Entity.DWTPreviousVessel : default(int));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DWTPreviousVessel, value))
                    {
                        Entity.DWTPreviousVessel = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DWTPreviousVessel);

                }
            }
        }

        public int NumberOfRecordsPlanned
        {
            get
            {
                return (Entity != null ? Entity.NumberOfRecordsPlanned : default(int));
            }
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

        public string CompanyName
        {
            get
            {
                return (Entity != null ? Entity.CompanyName : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CompanyName, value))
                    {
                        Entity.CompanyName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CompanyName);

                }
            }
        }

        /// <summary>
        /// Compared with the key values of the Contractor, Employee and Group employment types to
        /// choose the icon set. A value matching none of them leaves the icon properties
        /// unassigned.
        /// </summary>
        public string EmploymentType
        {
            get
            {
                return (Entity != null ? Entity.EmploymentType : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.AvailabilityId : default(string));
            }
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
            get
            {
                return (Entity != null ? Entity.AvailabilityFromDate : default(DateTime?));
            }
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
            get
            {
                return (Entity != null ? Entity.CrewPlanningCell : default(string));
            }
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

        public string PlanningCellId
        {
            get
            {
                return (Entity != null ? Entity.PlanningCellId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningCellId, value))
                    {
                        Entity.PlanningCellId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PlanningCellId);

                }
            }
        }

        /// <summary>
        /// Null is meaningful here: GetCrewEmploymentAndExperienceDetail shows it as the All rule
        /// description rather than as an empty status.
        /// </summary>
        public int? PlanningRestrictedStatusId
        {
            get
            {
                return (Entity != null ? Entity.PlanningRestrictedStatusId : default(int?));
            }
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
        /// OnInitialised assigns ReadyForPromotion.GetValueOrDefault() back to this property,
        /// turning null into false. That assignment counts as a change, because object.Equals(null,
        /// false) is false, so AddConditionalIsDirty is called for it.
        /// </summary>
        public bool? ReadyForPromotion
        {
            get
            {
                return (Entity != null ? Entity.ReadyForPromotion : default(bool?));
            }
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

        public DateTime? PreferredOnboardDate
        {
            get
            {
                return (Entity != null ? Entity.PreferredOnboardDate : default(DateTime?));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PreferredOnboardDate, value))
                    {
                        Entity.PreferredOnboardDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PreferredOnboardDate);

                }
            }
        }

        public bool IsCrewMedicalHistory
        {
            get
            {
                return (Entity != null ? Entity.IsCrewMedicalHistory : default(bool));
            }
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

        public bool IsEstimated
        {
            get
            {
                return (Entity != null ? Entity.IsEstimated : default(bool));
            }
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

        public int? Age
        {
            get
            {
                return (Entity != null ? Entity.Age : default(int?));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Age, value))
                    {
                        Entity.Age = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Age);

                }
            }
        }

        public string PlannedVesselName
        {
            get
            {
                return (Entity != null ? Entity.PlannedVesselName : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlannedVesselName, value))
                    {
                        Entity.PlannedVesselName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PlannedVesselName);

                }
            }
        }

        public DateTime? PlannedStartDate
        {
            get
            {
                return (Entity != null ? Entity.PlannedStartDate : default(DateTime?));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlannedStartDate, value))
                    {
                        Entity.PlannedStartDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => PlannedStartDate);

                }
            }
        }

        /// <summary>
        /// OnInitialised reads this count to set IsCrewCovidVaccineDetailsCallOutVisible (above
        /// zero) and IsCrewPartiallyVaccinated (exactly one).
        /// </summary>
        public int CovidVaccineDocCount
        {
            get { return (Entity != null ? Entity.CovidVaccineDocCount : default(int)); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CovidVaccineDocCount, value))
                    {
                        Entity.CovidVaccineDocCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CovidVaccineDocCount);

                }
            }
        }

        public DateTime? CrewVaccinationDate
        {
            get { return (Entity != null ? Entity.CrewVaccinationDate : default(DateTime?)); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewVaccinationDate, value))
                    {
                        Entity.CrewVaccinationDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewVaccinationDate);

                }
            }
        }

        public string FleetDescription
        {
            get
            {
                return (Entity != null ? Entity.FleetDescription : default(string));
            }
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

        public string CMPCellDescription
        {
            get
            {
                return (Entity != null ? Entity.CMPCellDescription : default(string));
            }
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

        public string CrewRecruitmentCellDesc
        {
            get
            {
                return (Entity != null ? Entity.CrewRecruitmentCellDesc : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewRecruitmentCellDesc, value))
                    {
                        Entity.CrewRecruitmentCellDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewRecruitmentCellDesc);

                }
            }
        }

        public string CrewRecruitmentCellId
        {
            get
            {
                return (Entity != null ? Entity.CrewRecruitmentCellId : default(string));
            }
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

        public string CrewRecruiterName
        {
            get
            {
                return (Entity != null ? Entity.CrewRecruiterName : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewRecruiterName, value))
                    {
                        Entity.CrewRecruiterName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewRecruiterName);

                }
            }
        }

        public int? RecruitmentTrackingStatusId
        {
            get
            {
                return (Entity != null ? Entity.RecruitmentTrackingStatusId : default(int?));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentTrackingStatusId, value))
                    {
                        Entity.RecruitmentTrackingStatusId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentTrackingStatusId);

                }
            }
        }

        public string RecruitmentTrackingStatusDescription
        {
            get
            {
                return (Entity != null ? Entity.RecruitmentTrackingStatusDescription : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecruitmentTrackingStatusDescription, value))
                    {
                        Entity.RecruitmentTrackingStatusDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => RecruitmentTrackingStatusDescription);

                }
            }
        }

        public string SFCDescription
        {
            get
            {
                return (Entity != null ? Entity.SFCDescription : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SFCDescription, value))
                    {
                        Entity.SFCDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SFCDescription);

                }
            }
        }

        public string NTBRShortCode
        {
            get { return (Entity != null ? Entity.NTBRShortCode : default(string)); }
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
            get
            {
                return (Entity != null ? Entity.NTBRStatusDesc : default(string));
            }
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
            get { return (Entity != null ? Entity.NTBRColorCode : default(string)); }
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

        public string OnBoardOrPlannedServiceId
        {
            get
            {
                return (Entity != null ? Entity.OnBoardOrPlannedServiceId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnBoardOrPlannedServiceId, value))
                    {
                        Entity.OnBoardOrPlannedServiceId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => OnBoardOrPlannedServiceId);

                }
            }
        }
        public string EmployeeId
        {
            get
            {
                return (Entity != null ? Entity.EmployeeId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EmployeeId, value))
                    {
                        Entity.EmployeeId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => EmployeeId);

                }
            }
        }

        public string ISOSubDivision
        {
            get
            {
                return (Entity != null ? Entity.ISOSubDivision : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ISOSubDivision, value))
                    {
                        Entity.ISOSubDivision = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ISOSubDivision);
                }
            }
        }

        public string BudgetedRankId
        {
            get
            {
                return (Entity != null ? Entity.BudgetedRankId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BudgetedRankId, value))
                    {
                        Entity.BudgetedRankId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => BudgetedRankId);

                }
            }
        }
        public string BudgetedRankDescription
        {
            get
            {
                return (Entity != null ? Entity.BudgetedRankDescription : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BudgetedRankDescription, value))
                    {
                        Entity.BudgetedRankDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => BudgetedRankDescription);

                }
            }
        }

        public string OnboardCrewVesselId
        {
            get
            {
                return (Entity != null ? Entity.OnboardCrewVesselId : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnboardCrewVesselId, value))
                    {
                        Entity.OnboardCrewVesselId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => OnboardCrewVesselId);

                }
            }
        }

        /// <summary>
        /// Controls GetCrewAttributesCommand through CanGetCrewAttributes: only null and 0 disable
        /// it.
        /// </summary>
        public int? MatchedAttributeCount
        {
            get { return Entity != null ? Entity.MatchedAttributeCount : default(int?); }
            set
            {
                if (Entity != null)
                {
                    // Equals with two arguments resolves to the static object.Equals here, so it
                    // behaves the same as the other setters.
                    if (!Equals(Entity.MatchedAttributeCount, value))
                    {
                        Entity.MatchedAttributeCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => MatchedAttributeCount);
                }
            }
        }

        public string CrewGender
        {
            // Returns null directly when there is no entity, which is the same as default(string)
            // used by the other getters.
            get => Entity != null ? Entity.CrewGender : null;
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewGender, value))
                    {
                        Entity.CrewGender = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewGender);
                }
            }
        }

        public int? CrewGlobalId
        {
            // For int? the null literal equals default(int?), so the result matches the other
            // nullable getters.
            get => Entity != null ? Entity.CrewGlobalId : null;
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewGlobalId, value))
                    {
                        Entity.CrewGlobalId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewGlobalId);
                }
            }
        }
        public string CompatibleCrewName
        {
            get
            {
                return (Entity != null ? Entity.CompatibleCrewName : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CompatibleCrewName, value))
                    {
                        Entity.CompatibleCrewName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CompatibleCrewName);

                }
            }
        }
        public string CompatibleCrewPcn
        {
            get
            {
                return (Entity != null ? Entity.CompatibleCrewPcn : default(string));
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CompatibleCrewPcn, value))
                    {
                        Entity.CompatibleCrewPcn = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CompatibleCrewPcn);

                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes true for isStartMarkingDirty.
        /// </summary>
        public CrewSearchResultViewModel(CrewSearchResult entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, where the new-entity constructor passes true.
        /// Then it derives the display state from the supplied entity.
        /// </summary>
        public CrewSearchResultViewModel(CrewSearchResult entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Creates a wrapper around a new, empty CrewSearchResult, with isStartMarkingDirty set to
        /// true.
        /// </summary>
        public CrewSearchResultViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// The new entity starts with default values. OnInitialised therefore finds no end date, so
        /// the day count is 0 and coloured Valid; it also finds a null PCN, which is coloured
        /// Error.
        /// </summary>
        public CrewSearchResultViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewSearchResult(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Runs neither a base constructor with an entity nor OnInitialised. None of the derived
        /// display values are set, and AttributeValuesList stays null.
        /// </summary>
        public CrewSearchResultViewModel()
        {
        }

        /// <summary>
        /// Derives every UI-only value from the entity once, in order: day colour, PCN colour,
        /// employment icons, the not-to-be-re-employed icon, promotion flag and month counts, PCN
        /// colour again, full name, then the shared recomputation, vaccine flags and the empty
        /// attribute list.
        /// </summary>
        private void OnInitialised()
        {
            // Calendar-day difference between the end date and today. For example, an end date
            // five days ago gives -5 and therefore Error. A missing end date counts as 0, which
            // gives Valid.
            int days = VesselEndDate != null ? ((DateTime)VesselEndDate).Date.Subtract(DateTime.Now.Date).Days : 0;
            DaysForegroundColor = days < 0 ? KPI.Error : KPI.Valid;
            // A provisional value; the null check further down overwrites PcnForegroundColor.
            PcnForegroundColor = string.IsNullOrWhiteSpace(PersonalCompanyNumber) ? KPI.Error : KPI.Valid;

            // These branches assign the same values that GetCrewEmploymentAndExperienceDetail
            // assigns again at the end of this method.
            if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Contractor))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Contractor);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Contractor);
                EmploymentIconColor = KPI.Error;

            }
            else if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Employee))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Employee);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Employee);
                EmploymentIconColor = KPI.Error;
            }
            else if (this.EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Group))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Group);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Group);
                EmploymentIconColor = KPI.Error;
            }

            // The enum is written with its full namespace because inside this class the bare name
            // NotToBeReEmployedId refers to the string property. The icon set here is overwritten
            // when GetCrewEmploymentAndExperienceDetail runs below.
            if (NotToBeReEmployedId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.NotToBeReEmployedId.True))
            {
                NotToBeReEmployedIcon = EnumsHelper.GetKeyValue(NotToBeReEmployedIdIcon.True);
            }

            // Turns a null flag into false, so the view never receives null for this property
            // after initialisation.
            ReadyForPromotion = ReadyForPromotion.GetValueOrDefault();
            // Integer division by 30 drops the remainder. For example, 59 days gives 1 month.
            RankExperienceInMonths = this.RankExperience / 30;
            EvraToExperienceInMonths = this.EvraToExperience / 30;

            // This check decides the final PCN colour: only a null PersonalCompanyNumber gives
            // Error.
            if (PersonalCompanyNumber == null)
            {
                PcnForegroundColor = KPI.Error;
            }
            else
            {
                PcnForegroundColor = KPI.Valid;
            }
            SetFullName();
            // Called after the values above are set. It replaces DaysForegroundColor, the
            // employment icon values and NotToBeReEmployedIcon, and it also sets
            // CrewEndDateToCurrentDateDays, NumberOfDaysFromEndDate and
            // PlanningRestrictedStatusDescription.
            GetCrewEmploymentAndExperienceDetail();
            IsCrewCovidVaccineDetailsCallOutVisible = CovidVaccineDocCount > 0;
            IsCrewPartiallyVaccinated = CovidVaccineDocCount == 1;
            // Created here so that GetCrewAttributes has a collection to reset, mark busy and
            // fill.
            AttributeValuesList = new SpecialisedObservableCollection<CrewAttributeValueDetailViewModel>();
        }
        #endregion
    }
}
