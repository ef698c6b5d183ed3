/*
 * Wraps one CrewTrainingBookingEventDetails entity for data binding. Entity-backed properties read
 * through to the entity and write back only when the value changes, marking the wrapper dirty. A
 * few extra properties hold display values that live only on the view model. The constructors that
 * take a navigation context run OnInitialised, which derives the display name, course text, lock
 * marker and near-term flag from the entity, then registers the base validation rules for CrewId
 * and TrainingProviderName. Callers switch further rule sets for the requested, booked and from/to
 * date fields with the paired Add and Remove methods. GetPlanningStatusCommand loads planning rows
 * for a crew id asynchronously into CrewPlanningPreviewList, showing a busy marker while it waits.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Services;
    using GalaSoft.MvvmLight;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using EvraTo.Framework.Resource.Helpers;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using System.Threading;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the entity wrapper view model for the Crew Training Booking Event Details entity
    /// </summary>
    public class CrewTrainingBookingEventDetailsViewModel : BaseEntityWrapper<CrewTrainingBookingEventDetails>
    {

        #region variables
        /// <summary>
        /// Display text chosen once in OnInitialised: CourseName when it has any non-whitespace
        /// text, otherwise Description.
        /// </summary>
        private string _courseDescription;
        /// <summary>
        /// Held only on the view model and never copied to or from the entity; nothing in this
        /// class assigns it, so it stays 0 until a caller sets it.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// Built once in OnInitialised from Firstname and Surname; later edits to either name do
        /// not rebuild it.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// True when StartDateTime falls from today's midnight up to, but not including, midnight
        /// eight days later; fixed at construction.
        /// </summary>
        private bool _isTrainingBookingOccuring;
        /// <summary>
        /// Either the text "Lock" or null, decided in OnInitialised from SourceId.
        /// </summary>
        private string _sourceLock;
        /// <summary>
        /// Replaced with a new collection on each GetPlanningStatus call rather than cleared, so
        /// the view picks up results through this property's change notification.
        /// </summary>
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;
        /// <summary>
        /// Created lazily by GetPlanningStatusCommand and dropped in Cleanup.
        /// </summary>
        private RelayCommand<string> _getPlanningStatusCommand;

        #endregion

        #region additional field properties

        public string CourseDescription
        {
            get { return _courseDescription; }
            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
                // from the current one; unlike the entity-backed properties below, it never marks
                // the wrapper dirty.
                Set(() => CourseDescription, ref _courseDescription, value);
            }
        }

        public int SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        public string CrewFullName
        {
            get { return _crewFullName; }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        public bool IsTrainingBookingOccuring
        {
            get { return _isTrainingBookingOccuring; }
            set
            {
                // Assigned by OnInitialised; a caller may overwrite it, but nothing here
                // recomputes it when StartDateTime changes.
                Set(() => IsTrainingBookingOccuring, ref _isTrainingBookingOccuring, value);
            }
        }

        public string SourceLock
        {
            get { return _sourceLock; }
            set
            {
                Set(() => SourceLock, ref _sourceLock, value);
            }
        }

        public string StartDateTimeFilter
        {
            get
            {
                // Formatted with the application date format on every read; it has no backing
                // field. A null StartDateTime gives an empty string rather than null, so readers
                // always get text.
                return StartDateTime.HasValue ? StartDateTime.Value.ToString(Constants.ApplicationDateFormat) : string.Empty;
            }
        }

        public string EndDateTimeFilter
        {
            get
            {
                // Same rule for EndDateTime: an empty string when unset, the formatted date
                // otherwise.
                return EndDateTime.HasValue ? EndDateTime.Value.ToString(Constants.ApplicationDateFormat) : string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the Crew Planning Preview List
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get
            {
                return this._crewPlanningPreviewList;
            }

            set
            {
                // Assigning a new collection raises PropertyChanged for this name, which is how
                // GetPlanningStatus hands each fresh list to the view.
                this.Set(() => this.CrewPlanningPreviewList, ref this._crewPlanningPreviewList, value);
            }
        }

        /// <summary>
        /// Gets the value for get planning status command
        /// </summary>
        public RelayCommand<string> GetPlanningStatusCommand
        {
            get
            {
                // Created on first read and cached. After Cleanup clears the field, the next read
                // builds a fresh command bound to GetPlanningStatus.
                return this._getPlanningStatusCommand ?? (this._getPlanningStatusCommand = new RelayCommand<string>(this.GetPlanningStatus));
            }
        }
        #endregion
        #region validation rules

        /// <summary>
        /// Set validation rules for the fields
        /// </summary>
        private void CreateValidationRules()
        {
            // CrewId must hold non-whitespace text; null, empty and spaces-only values all produce
            // the error.
            AddPropertyValidation(() => CrewId,
                              () => string.IsNullOrWhiteSpace(CrewId) ? "Crew cannot be blank." : null);

            // The provider name is required only when TrainingProvider is exactly 20. With any
            // other value, or no value, the rule returns an empty string.
            AddPropertyValidation(() => TrainingProviderName,
                () => (TrainingProvider.HasValue && TrainingProvider.Value == 20
                && string.IsNullOrWhiteSpace(TrainingProviderName)) ?
                "Provider name cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Add validation rules for requested status.
        /// </summary>
        public void AddValidationRulesForRequestedStatus()
        {
            // Every Add and Remove method first checks ValidationRules using the property's nameof
            // key. Calling the same method twice therefore neither registers a duplicate rule nor
            // tries to remove a missing one.
            if (!ValidationRules.ContainsKey(nameof(RequestedBy)))
            {
                AddPropertyValidation(() => RequestedBy,
                                  () => string.IsNullOrWhiteSpace(RequestedBy) ? "Requested by cannot be blank." : null);
            }

            if (!ValidationRules.ContainsKey(nameof(RequestedOn)))
            {
                // RequestedOn only needs a value; the rule does not check the date itself.
                AddPropertyValidation(() => RequestedOn,
                                  () => !RequestedOn.HasValue ? "Requested On Cannot Be Blank" : null);
            }

            // Entering requested status also drops the from/to date rules, so a requested booking
            // can pass without dates. RemoveValidationRulesForRequestedStatus does not restore
            // them; AddValidationRulesForFromToDate does that.
            if (ValidationRules.ContainsKey(nameof(StartDateTime)))
            {
                RemovePropertyValidation(() => StartDateTime);
            }

            if (ValidationRules.ContainsKey(nameof(EndDateTime)))
            {
                RemovePropertyValidation(() => EndDateTime);
            }
        }

        /// <summary>
        /// Removes the validation rules for requested status.
        /// aka when edit mode doesn't contain the field
        /// </summary>
        public void RemoveValidationRulesForRequestedStatus()
        {
            // Only the RequestedBy and RequestedOn rules are taken off here; the date rules
            // dropped by the matching Add method stay as they are.
            if (ValidationRules.ContainsKey(nameof(RequestedBy)))
            {
                RemovePropertyValidation(() => RequestedBy);
            }

            if (ValidationRules.ContainsKey(nameof(RequestedOn)))
            {
                RemovePropertyValidation(() => RequestedOn);
            }
        }

        /// <summary>
        /// Add validation rules for booked status.
        /// </summary>
        public void AddValidationRulesForBookedStatus()
        {
            // Unlike the requested-status variant, this leaves the StartDateTime and EndDateTime
            // rules in place.
            if (!ValidationRules.ContainsKey(nameof(BookedBy)))
            {
                AddPropertyValidation(() => BookedBy,
                                  () => string.IsNullOrWhiteSpace(BookedBy) ? "Booked by cannot be blank." : null);
            }

            if (!ValidationRules.ContainsKey(nameof(BookedOn)))
            {
                // BookedOn only needs a value; any date passes.
                AddPropertyValidation(() => BookedOn,
                                  () => !BookedOn.HasValue ? "Booked on cannot be blank." : null);
            }
        }

        /// <summary>
        /// Removes the validation rules for booked status.
        /// aka when edit mode doesn't contain the field
        /// </summary>
        public void RemoveValidationRulesForBookedStatus()
        {
            // Each booked rule is checked and removed on its own, so if only one of them is
            // registered, that one is still removed.
            if (ValidationRules.ContainsKey(nameof(BookedBy)))
            {
                RemovePropertyValidation(() => BookedBy);
            }

            if (ValidationRules.ContainsKey(nameof(BookedOn)))
            {
                RemovePropertyValidation(() => BookedOn);
            }
        }

        /// <summary>
        /// Add validation rules for from to date fields.
        /// </summary>
        public void AddValidationRulesForFromToDate()
        {
            // The From date only needs a value; the ordering against the To date is checked by the
            // EndDateTime rule, not here.
            if (!ValidationRules.ContainsKey(nameof(StartDateTime)))
            {
                AddPropertyValidation(() => StartDateTime, () => !StartDateTime.HasValue ? "From date cannot be blank."
                    : string.Empty);
            }
            if (!ValidationRules.ContainsKey(nameof(EndDateTime)))
            {
                AddPropertyValidation(() => EndDateTime, () =>
                                   {
                                       string error = string.Empty;
                                       // A missing To date gives the blank error. The next check
                                       // needs both dates set, so the two messages can never both
                                       // apply.
                                       if (!EndDateTime.HasValue)
                                       {
                                           error = "To date cannot be blank.";
                                       }
                                       // Example: StartDateTime at 09:00 and EndDateTime at 08:00
                                       // on the same day gives the ordering error. Equal values
                                       // pass because the test is strictly less than.
                                       if (EndDateTime.HasValue && StartDateTime.HasValue && EndDateTime < StartDateTime)
                                       {
                                           error = "To date cannot be less than From date.";
                                       }

                                       // Returns string.Empty, not null, when the pair is
                                       // acceptable, matching the From date rule.
                                       return error;
                                   });
            }
        }

        /// <summary>
        /// Removes the validation rules for from to date fields.
        /// aka when edit mode doesn't contain the field
        /// </summary>
        public void RemoveValidationRulesFromToDate()
        {
            // Each date rule is checked and removed separately, so a state where only one of the
            // two is registered is handled.
            if (ValidationRules.ContainsKey(nameof(StartDateTime)))
            {
                RemovePropertyValidation(() => this.StartDateTime);
            }


            if (ValidationRules.ContainsKey(nameof(EndDateTime)))
            {
                RemovePropertyValidation(() => this.EndDateTime);
            }
        }

        #endregion

        #region commands
        /// <summary>
        /// GetPlanningStatus
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            //resetting the cancellation token
            ReleaseCurrentCancelationToken();

            //Cancellation token
            CancellationToken token = CreateCurrentCancelationToken();

            // A fresh empty collection replaces earlier results before the request starts, so rows
            // for a previous crew id are not shown while the new request runs.
            this.CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(); ;

            // Stays null if the request is cancelled, which sends the method to the Reset branch
            // below.
            List<Contracts.Custom.Crew.CrewPlanningPreview> data = null;
            // The busy marker goes on the placeholder collection just created; the finally block
            // takes it off whether the call completes, is cancelled or throws.
            this.CrewPlanningPreviewList.AddIsBusy();
            try
            {
                // Runs under the token created at the top of this method; a cancellation surfaces
                // as OperationCanceledException and is caught below without further action.
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            }
            catch (OperationCanceledException)
            {
                // Operation cancelled.
            }
            finally
            {
                // The property can hold a different value, or null, once the await resumes, so the
                // marker is removed from whatever collection it holds now.
                if (this.CrewPlanningPreviewList != null)
                {
                    this.CrewPlanningPreviewList.RemoveIsBusy();
                }
            }

            // An empty result and a cancelled call both fall to the else branch; only a list with
            // at least one row is shown.
            if (data != null && data.Any())
            {
                // Each contract row is wrapped in a CrewPlanningPreviewViewModel with this view
                // model's NavigationContext and false as the third argument. The list goes into a
                // new collection, so PropertyChanged fires for CrewPlanningPreviewList.
                this.CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList());
            }
            else
            {
                // With no rows, the current collection instance is kept and Reset is called on it
                // instead of assigning a new one.
                CrewPlanningPreviewList.Reset();
            }
        }

        #region cleanup code

        /// <summary>
        /// Cleanup method
        /// </summary>
        public override void Cleanup()
        {
            // Clearing the cached command releases its delegate to GetPlanningStatus before the
            // base cleanup runs; reading GetPlanningStatusCommand afterwards creates a new
            // command.
            _getPlanningStatusCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion

        #region Entity properties
        /// <summary>
        /// Gets or sets the SceId on the entity
        /// </summary>
        public string SceId
        {
            get
            {
                // Reads straight through to the wrapped entity; gives null whenever Entity is
                // null.
                return this.Entity != null ? this.Entity.SceId : null;
            }
            set
            {
                // Setter pattern shared by every entity-backed property below. With no entity, the
                // assignment is ignored and no notification is raised. Otherwise, the entity is
                // written and AddConditionalIsDirty is called only when Object.Equals reports a
                // change, and PropertyChanged is raised in both cases.
                if (this.Entity != null)
                {
                    // Object.Equals compares strings by value and treats two nulls as equal, so
                    // assigning the same text again does not mark the wrapper dirty.
                    if (!Object.Equals(this.Entity.SceId, value))
                    {
                        this.Entity.SceId = value;
                        AddConditionalIsDirty();
                    }

                    // Raised even when the value was unchanged, so bound views re-read on every
                    // assignment while an entity is attached.
                    this.RaisePropertyChanged(() => this.SceId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Title on the entity
        /// </summary>
        public string Title
        {
            get
            {
                return this.Entity != null ? this.Entity.Title : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Title, value))
                    {
                        this.Entity.Title = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Title);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Description on the entity
        /// </summary>
        public string Description
        {
            get
            {
                // Read by OnInitialised as the fallback for CourseDescription when CourseName is
                // blank.
                return this.Entity != null ? this.Entity.Description : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Description, value))
                    {
                        this.Entity.Description = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Description);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ContactName on the entity
        /// </summary>
        public string ContactName
        {
            get
            {
                return this.Entity != null ? this.Entity.ContactName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.ContactName, value))
                    {
                        this.Entity.ContactName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.ContactName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BookedBy on the entity
        /// </summary>
        public string BookedBy
        {
            get
            {
                return this.Entity != null ? this.Entity.BookedBy : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BookedBy, value))
                    {
                        // Checked by the booked-status rule while it is registered; null and
                        // whitespace-only text fail it.
                        this.Entity.BookedBy = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.BookedBy);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BookedOn on the entity
        /// </summary>
        public System.DateTime? BookedOn
        {
            get
            {
                return this.Entity != null ? this.Entity.BookedOn : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    // For nullable dates, Object.Equals treats null against null as equal and
                    // compares DateTime values by ticks, so setting the same instant again is not
                    // marked dirty.
                    if (!Object.Equals(this.Entity.BookedOn, value))
                    {
                        this.Entity.BookedOn = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.BookedOn);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RequestedBy on the entity
        /// </summary>
        public string RequestedBy
        {
            get
            {
                return this.Entity != null ? this.Entity.RequestedBy : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.RequestedBy, value))
                    {
                        // Validated only while the requested-status rules are registered.
                        this.Entity.RequestedBy = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RequestedBy);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Location on the entity
        /// </summary>
        public string Location
        {
            get
            {
                return this.Entity != null ? this.Entity.Location : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Location, value))
                    {
                        this.Entity.Location = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Location);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RequestedOn on the entity
        /// </summary>
        public System.DateTime? RequestedOn
        {
            get
            {
                return this.Entity != null ? this.Entity.RequestedOn : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.RequestedOn, value))
                    {
                        this.Entity.RequestedOn = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RequestedOn);
                }
            }
        }

        /// <summary>
        /// Gets or sets the StartDateTime on the entity
        /// </summary>
        public System.DateTime? StartDateTime
        {
            get
            {
                // Read by OnInitialised for IsTrainingBookingOccuring, by StartDateTimeFilter, and
                // by both date rules, since the EndDateTime rule compares against it.
                return this.Entity != null ? this.Entity.StartDateTime : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.StartDateTime, value))
                    {
                        this.Entity.StartDateTime = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.StartDateTime);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EndDateTime on the entity
        /// </summary>
        public System.DateTime? EndDateTime
        {
            get
            {
                // Null here makes EndDateTimeFilter return an empty string and triggers the To
                // date blank error while the date rules are registered.
                return this.Entity != null ? this.Entity.EndDateTime : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.EndDateTime, value))
                    {
                        this.Entity.EndDateTime = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.EndDateTime);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsAllDayEvent on the entity
        /// </summary>
        public bool IsAllDayEvent
        {
            get
            {
                // default(bool) is false, so with no entity attached the flag reads false.
                return this.Entity != null ? this.Entity.IsAllDayEvent : default(bool);
            }
            set
            {
                if (this.Entity != null)
                {
                    // Both bools are boxed for Object.Equals; setting false over false counts as
                    // unchanged and does not mark dirty.
                    if (!Object.Equals(this.Entity.IsAllDayEvent, value))
                    {
                        this.Entity.IsAllDayEvent = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.IsAllDayEvent);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AdditionalData on the entity
        /// </summary>
        public string AdditionalData
        {
            get
            {
                return this.Entity != null ? this.Entity.AdditionalData : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.AdditionalData, value))
                    {
                        this.Entity.AdditionalData = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.AdditionalData);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EventTypeId on the entity
        /// </summary>
        public string EventTypeId
        {
            get
            {
                return this.Entity != null ? this.Entity.EventTypeId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.EventTypeId, value))
                    {
                        this.Entity.EventTypeId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.EventTypeId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EventType on the entity
        /// </summary>
        public string EventType
        {
            get
            {
                return this.Entity != null ? this.Entity.EventType : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.EventType, value))
                    {
                        this.Entity.EventType = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.EventType);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SerId on the entity
        /// </summary>
        public string SerId
        {
            get
            {
                return this.Entity != null ? this.Entity.SerId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.SerId, value))
                    {
                        this.Entity.SerId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.SerId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BookingStatus on the entity
        /// </summary>
        public string BookingStatus
        {
            get
            {
                return this.Entity != null ? this.Entity.BookingStatus : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BookingStatus, value))
                    {
                        this.Entity.BookingStatus = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.BookingStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BookingStatusValue on the entity
        /// </summary>
        public Nullable<long> BookingStatusValue
        {
            get
            {
                // A missing entity reads as a null long, the same as an entity that has no status
                // value.
                return this.Entity != null ? this.Entity.BookingStatusValue : default(Nullable<long>);
            }
            set
            {
                if (this.Entity != null)
                {
                    // Boxed long values compare by value: 5 replacing 5 is unchanged, while null
                    // replacing 5 counts as a change.
                    if (!Object.Equals(this.Entity.BookingStatusValue, value))
                    {
                        this.Entity.BookingStatusValue = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.BookingStatusValue);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CourseId on the entity
        /// </summary>
        public string CourseId
        {
            get
            {
                return this.Entity != null ? this.Entity.CourseId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CourseId, value))
                    {
                        this.Entity.CourseId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CourseId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CourseName on the entity
        /// </summary>
        public string CourseName
        {
            get
            {
                // Preferred over Description for CourseDescription when it contains any
                // non-whitespace character.
                return this.Entity != null ? this.Entity.CourseName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CourseName, value))
                    {
                        this.Entity.CourseName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CourseName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Certificate on the entity
        /// </summary>
        public string Certificate
        {
            get
            {
                return this.Entity != null ? this.Entity.Certificate : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Certificate, value))
                    {
                        this.Entity.Certificate = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Certificate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the UserDisplayName on the entity
        /// </summary>
        public string UserDisplayName
        {
            get
            {
                return this.Entity != null ? this.Entity.UserDisplayName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UserDisplayName, value))
                    {
                        this.Entity.UserDisplayName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.UserDisplayName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BookedByDisplayName on the entity
        /// </summary>
        public string BookedByDisplayName
        {
            get
            {
                return this.Entity != null ? this.Entity.BookedByDisplayName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BookedByDisplayName, value))
                    {
                        this.Entity.BookedByDisplayName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.BookedByDisplayName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RequestedByDisplayName on the entity
        /// </summary>
        public string RequestedByDisplayName
        {
            get
            {
                return this.Entity != null ? this.Entity.RequestedByDisplayName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.RequestedByDisplayName, value))
                    {
                        this.Entity.RequestedByDisplayName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RequestedByDisplayName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LinkedService on the entity
        /// </summary>
        public string LinkedService
        {
            get
            {
                return this.Entity != null ? this.Entity.LinkedService : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.LinkedService, value))
                    {
                        this.Entity.LinkedService = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.LinkedService);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ServiceSubStatus on the entity
        /// </summary>
        public string ServiceSubStatus
        {
            get
            {
                return this.Entity != null ? this.Entity.ServiceSubStatus : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.ServiceSubStatus, value))
                    {
                        this.Entity.ServiceSubStatus = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.ServiceSubStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewId on the entity
        /// </summary>
        public string CrewId
        {
            get
            {
                // Required by the rule added in CreateValidationRules. That rule reads this
                // getter, so a null entity or a blank value reports the error.
                return this.Entity != null ? this.Entity.CrewId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the UserId on the entity
        /// </summary>
        public string UserId
        {
            get
            {
                return this.Entity != null ? this.Entity.UserId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UserId, value))
                    {
                        this.Entity.UserId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.UserId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Hours on the entity
        /// </summary>
        public Nullable<decimal> Hours
        {
            get
            {
                // Null when either the entity or its value is missing.
                return this.Entity != null ? this.Entity.Hours : default(Nullable<decimal>);
            }
            set
            {
                if (this.Entity != null)
                {
                    // Decimal equality is numeric, so 1.0 replacing 1.00 counts as unchanged and
                    // does not mark dirty.
                    if (!Object.Equals(this.Entity.Hours, value))
                    {
                        this.Entity.Hours = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Hours);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewManagementOfficeId on the entity
        /// </summary>
        public string CrewManagementOfficeId
        {
            get
            {
                return this.Entity != null ? this.Entity.CrewManagementOfficeId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CrewManagementOfficeId, value))
                    {
                        this.Entity.CrewManagementOfficeId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewManagementOfficeId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewManagementOfficeDesc on the entity
        /// </summary>
        public string CrewManagementOfficeDesc
        {
            get
            {
                return this.Entity != null ? this.Entity.CrewManagementOfficeDesc : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CrewManagementOfficeDesc, value))
                    {
                        this.Entity.CrewManagementOfficeDesc = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewManagementOfficeDesc);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsCancelled on the entity
        /// </summary>
        public bool IsCancelled
        {
            get
            {
                // Reads false with no entity attached, the same as a booking that is not
                // cancelled.
                return this.Entity != null ? this.Entity.IsCancelled : default(bool);
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.IsCancelled, value))
                    {
                        this.Entity.IsCancelled = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.IsCancelled);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SourceId on the entity
        /// </summary>
        public Nullable<int> SourceId
        {
            get
            {
                // Read once by OnInitialised: null or 2 sets SourceLock to "Lock", and any other
                // value leaves it null.
                return this.Entity != null ? this.Entity.SourceId : default(Nullable<int>);
            }
            set
            {
                if (this.Entity != null)
                {
                    // Changing SourceId after construction does not update SourceLock, which was
                    // derived once.
                    if (!Object.Equals(this.Entity.SourceId, value))
                    {
                        this.Entity.SourceId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.SourceId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RankId on the entity
        /// </summary>
        public string RankId
        {
            get
            {
                return this.Entity != null ? this.Entity.RankId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.RankId, value))
                    {
                        this.Entity.RankId = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RankId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RankDescription on the entity
        /// </summary>
        public string RankDescription
        {
            get
            {
                return this.Entity != null ? this.Entity.RankDescription : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.RankDescription, value))
                    {
                        this.Entity.RankDescription = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RankDescription);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Surname on the entity
        /// </summary>
        public string Surname
        {
            get
            {
                // Joined after Firstname with one space in OnInitialised; later assignments here
                // do not rebuild CrewFullName.
                return this.Entity != null ? this.Entity.Surname : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Surname, value))
                    {
                        this.Entity.Surname = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Surname);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Firstname on the entity
        /// </summary>
        public string Firstname
        {
            get
            {
                // A null Firstname becomes an empty string in the CrewFullName join, leaving a
                // leading space.
                return this.Entity != null ? this.Entity.Firstname : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Firstname, value))
                    {
                        this.Entity.Firstname = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Firstname);
                }
            }
        }

        /// <summary>
        /// Gets or sets the MiddleName on the entity
        /// </summary>
        public string MiddleName
        {
            get
            {
                return this.Entity != null ? this.Entity.MiddleName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.MiddleName, value))
                    {
                        this.Entity.MiddleName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.MiddleName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TrainingProvider on the entity
        /// </summary>
        public Nullable<int> TrainingProvider
        {
            get
            {
                // Only the value 20 makes TrainingProviderName required in the rule registered at
                // initialisation.
                return this.Entity != null ? this.Entity.TrainingProvider : default(Nullable<int>);
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.TrainingProvider, value))
                    {
                        this.Entity.TrainingProvider = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.TrainingProvider);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TrainingProviderType on the entity
        /// </summary>
        public string TrainingProviderType
        {
            get
            {
                return this.Entity != null ? this.Entity.TrainingProviderType : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.TrainingProviderType, value))
                    {
                        this.Entity.TrainingProviderType = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.TrainingProviderType);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TrainingProviderName on the entity
        /// </summary>
        public string TrainingProviderName
        {
            get
            {
                // Blank text is accepted unless TrainingProvider is 20.
                return this.Entity != null ? this.Entity.TrainingProviderName : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.TrainingProviderName, value))
                    {
                        this.Entity.TrainingProviderName = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.TrainingProviderName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CompleteBy on the entity
        /// </summary>
        public System.DateTime? CompleteBy
        {
            get
            {
                return this.Entity != null ? this.Entity.CompleteBy : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CompleteBy, value))
                    {
                        this.Entity.CompleteBy = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CompleteBy);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewStatus on the entity
        /// </summary>
        public string CrewStatus
        {
            get
            {
                return this.Entity != null ? this.Entity.CrewStatus : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CrewStatus, value))
                    {
                        this.Entity.CrewStatus = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumberOfRecordsPlanned on the entity
        /// </summary>
        public int NumberOfRecordsPlanned
        {
            get
            {
                // Non-nullable int; reads 0 both when no entity is attached and when the entity
                // holds 0.
                return this.Entity != null ? this.Entity.NumberOfRecordsPlanned : default(int);
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.NumberOfRecordsPlanned, value))
                    {
                        this.Entity.NumberOfRecordsPlanned = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.NumberOfRecordsPlanned);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NextPlannedDate on the entity
        /// </summary>
        public System.DateTime? NextPlannedDate
        {
            get
            {
                // Same null-entity and change-detection behaviour as the other nullable dates
                // above.
                return this.Entity != null ? this.Entity.NextPlannedDate : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.NextPlannedDate, value))
                    {
                        this.Entity.NextPlannedDate = value;
                        AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.NextPlannedDate);
                }
            }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the see <cref="CrewTrainingBookingEventDetailsViewModel " /> class
        /// </summary>
        /// <param name="entity">The wrapped entity</param>
        /// <param name="context">The navigation context</param>
        public CrewTrainingBookingEventDetailsViewModel(CrewTrainingBookingEventDetails entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Initializes a new instance of the see <cref="CrewTrainingBookingEventDetailsViewModel " /> class
        /// </summary>
        /// <param name="entity">The wrapped entity</param>
        /// <param name="context">The navigation context</param>
        /// <param name="isStartMarkingDirty">Flag indicating whether dirty checking will be enabled at the beginning</param>
        public CrewTrainingBookingEventDetailsViewModel(CrewTrainingBookingEventDetails entity, INavigationContext context, bool isStartMarkingDirty)
             : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Runs after the base constructor, so the derived display values and rules are built
            // from the entity passed in.
            OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the see <cref="CrewTrainingBookingEventDetailsViewModel " /> class
        /// </summary>
        /// <param name="context">The navigation context</param>
        public CrewTrainingBookingEventDetailsViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Initializes a new instance of the see <cref="CrewTrainingBookingEventDetailsViewModel " /> class
        /// </summary>
        /// <param name="context">The navigation context</param>
        /// <param name="isStartMarkingDirty">Flag indicating whether dirty checking will be enabled at the beginning</param>
        public CrewTrainingBookingEventDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
                : base(new CrewTrainingBookingEventDetails(), context, true, isStartMarkingDirty, true)
        {
            // Here the base gets a new CrewTrainingBookingEventDetails and true instead of false
            // as its third argument. If that new entity's fields start unset, OnInitialised yields
            // a single-space CrewFullName, a null CourseDescription, "Lock" for SourceLock and
            // false for IsTrainingBookingOccuring.
            OnInitialised();
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="CrewTrainingBookingEventDetailsViewModel"/> class
        /// </summary>
        public CrewTrainingBookingEventDetailsViewModel() { }

        #endregion
        #region methods

        /// <summary>
        /// Derives the view-model-only display values from the entity and registers the base
        /// validation rules. Only the two constructors that take a navigation context call it, so
        /// the parameterless constructor gets neither.
        /// </summary>
        private void OnInitialised()
        {
            // Example: Firstname "A" and Surname "B" give "A B". Null parts become empty strings,
            // so a missing Firstname gives " B" and both missing give " ".
            CrewFullName = Firstname + " " + Surname;
            // Whitespace-only CourseName counts as missing, so Description is used instead, even
            // if Description is itself null.
            CourseDescription = !string.IsNullOrWhiteSpace(CourseName) ? CourseName : Description;
            // SourceLock is "Lock" when SourceId is null or 2, and null for any other value such
            // as 1 or 3.
            SourceLock = !SourceId.HasValue || SourceId.Value == 2 ? "Lock" : null;
            // DateTime.Today is midnight at the start of the current local day, so the window
            // starts at that midnight and ends at midnight eight days on.
            DateTime minPlanningDate = DateTime.Today;
            var maxPlanningDate = DateTime.Today.AddDays(8);
            // Lifted comparisons with a null StartDateTime are false, so an undated booking is
            // never flagged. Example: Today plus 7 days at 23:59 gives true; Today plus 8 days at
            // 00:00 gives false, as does any time before today's midnight.
            IsTrainingBookingOccuring = StartDateTime >= minPlanningDate && StartDateTime < maxPlanningDate ? true : false;
            // Registers only the CrewId and TrainingProviderName rules; the status and date rule
            // sets are added later by callers through the public Add methods.
            CreateValidationRules();
        }
        #endregion        
    }
}
