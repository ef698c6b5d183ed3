/*
 * Wraps one VoyageDigitalVerificationResponse entity for data-bound screens. Each property reads a
 * field of the wrapped entity. When a property is set to a different value, it writes the value
 * back, raises a change notification and then calls AddConditionalIsDirty. The entity's
 * EventDetails list is shown again as a lazily built collection of child view models of this same
 * type, so an activity row holds its event rows and each child can hold rows of its own. A
 * callback given to the constructor is handed down to every child. Two further members derive a
 * port-call flag and hold port-call details that the screen sets.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A voyage digital verification response, as its views show and edit it.
    /// </summary>
    public class VoyageDigitalVerificationResponseViewModel : BaseEntityWrapper<VoyageDigitalVerificationResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards to the base wrapper with a fixed false third argument and passes
        /// isStartMarkingDirty and showDeleteConfirmation through unchanged. This constructor
        /// leaves OnEventVerified null, so rows built this way, and the child rows they create,
        /// carry no callback.
        /// </summary>
        public VoyageDigitalVerificationResponseViewModel(VoyageDigitalVerificationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base wrapper. If Entity stays unset, every getter below returns
        /// its type's default (null or false) and every setter returns without a change, because
        /// each one guards on Entity != null.
        /// </summary>
        public VoyageDigitalVerificationResponseViewModel()
        {
        }

        /// <summary>
        /// A row whose screens run onEventVerified once its event is verified.
        /// </summary>
        public VoyageDigitalVerificationResponseViewModel(VoyageDigitalVerificationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action onEventVerified)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Stored only here, since the property has no setter. The EventDetailsCollection
            // getter hands this same delegate to each child row, so a callback given to a top row
            // reaches every row beneath it.
            OnEventVerified = onEventVerified;
        }

        /// <summary>
        /// Run once the row's event is verified.
        /// </summary>
        public Action OnEventVerified { get; }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ActivityEndDate"/>
        /// </summary>
        public Nullable<DateTime> ActivityEndDate
        {
            // Gives null rather than throwing when no entity is wrapped, so bindings may read this
            // before an entity is set.
            get { return Entity != null ? Entity.ActivityEndDate : default(Nullable<DateTime>); }
            set
            {
                // Static object.Equals treats two nulls as equal, so assigning null to a date that
                // is already null does nothing. The same date value also counts as no change, so a
                // rebinding that writes back the shown value neither notifies nor dirties the row.
                if (Entity != null && !Equals(Entity.ActivityEndDate, value))
                {
                    // The entity is written before the notification so that handlers reading
                    // ActivityEndDate in response see the new value.
                    Entity.ActivityEndDate = value;
                    RaisePropertyChanged(() => ActivityEndDate);
                    // Marking dirty comes last and only after a real change, so setting an equal
                    // value leaves the dirty state as it was; every setter in this class keeps
                    // this same order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                // object.Equals on two strings compares them ordinally and case-sensitively.
                // Changing "abc" to "ABC" therefore counts as a change and is written, notified
                // and dirtied, while an identical string is ignored.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    // The value is stored as given, with no trimming or validation, so an empty
                    // string and null stay distinct: going from null to an empty string is a
                    // change.
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ActivityStartDate"/>
        /// </summary>
        public Nullable<DateTime> ActivityStartDate
        {
            get { return Entity != null ? Entity.ActivityStartDate : default(Nullable<DateTime>); }
            set
            {
                // Nothing here relates ActivityStartDate to ActivityEndDate, so a start later than
                // the end is stored as given.
                if (Entity != null && !Equals(Entity.ActivityStartDate, value))
                {
                    Entity.ActivityStartDate = value;
                    RaisePropertyChanged(() => ActivityStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.AttributeDetails"/>
        /// </summary>
        public List<VoyageEventAttributeDetailsResponse> AttributeDetails
        {
            // Returns the entity's own list instance. Code that adds or removes items through this
            // getter edits the entity directly, with no notification or dirty mark from this
            // wrapper.
            get { return Entity != null ? Entity.AttributeDetails : default(List<VoyageEventAttributeDetailsResponse>); }
            set
            {
                // For lists, Equals here compares references. Assigning a different list with the
                // same items still counts as a change, while assigning the same instance back does
                // nothing.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.Charter"/>
        /// </summary>
        public string Charter
        {
            get { return Entity != null ? Entity.Charter : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Charter, value))
                {
                    Entity.Charter = value;
                    RaisePropertyChanged(() => Charter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                // Identifier fields such as this one are plain strings copied to and from the
                // entity; the wrapper does not check them against any other field.
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ChtNum"/>
        /// </summary>
        public string ChtNum
        {
            get { return Entity != null ? Entity.ChtNum : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtNum, value))
                {
                    Entity.ChtNum = value;
                    RaisePropertyChanged(() => ChtNum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ChtType"/>
        /// </summary>
        public string ChtType
        {
            get { return Entity != null ? Entity.ChtType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtType, value))
                {
                    Entity.ChtType = value;
                    RaisePropertyChanged(() => ChtType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ChtVessel"/>
        /// </summary>
        public string ChtVessel
        {
            get { return Entity != null ? Entity.ChtVessel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtVessel, value))
                {
                    Entity.ChtVessel = value;
                    RaisePropertyChanged(() => ChtVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ChtVoyage"/>
        /// </summary>
        public string ChtVoyage
        {
            get { return Entity != null ? Entity.ChtVoyage : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtVoyage, value))
                {
                    Entity.ChtVoyage = value;
                    RaisePropertyChanged(() => ChtVoyage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.DigitalVerificationId"/>
        /// </summary>
        public string DigitalVerificationId
        {
            // No uniqueness is enforced here, so two rows may hold the same DigitalVerificationId.
            get { return Entity != null ? Entity.DigitalVerificationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DigitalVerificationId, value))
                {
                    Entity.DigitalVerificationId = value;
                    RaisePropertyChanged(() => DigitalVerificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.EventDetails"/>
        /// </summary>
        public List<VoyageDigitalVerificationResponse> EventDetails
        {
            // This is the source list behind EventDetailsCollection. The getter hands out the
            // entity's instance, the same one whose items the child rows wrap.
            get { return Entity != null ? Entity.EventDetails : default(List<VoyageDigitalVerificationResponse>); }
            set
            {
                // Replacing the list here writes, notifies and dirties this row. An
                // EventDetailsCollection that was already built keeps the child rows made from the
                // earlier list, because that getter only builds when its cache is null.
                if (Entity != null && !Equals(Entity.EventDetails, value))
                {
                    Entity.EventDetails = value;
                    RaisePropertyChanged(() => EventDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.EventName"/>
        /// </summary>
        public string EventName
        {
            get { return Entity != null ? Entity.EventName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventName, value))
                {
                    Entity.EventName = value;
                    RaisePropertyChanged(() => EventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.EventViewName"/>
        /// </summary>
        public string EventViewName
        {
            get { return Entity != null ? Entity.EventViewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventViewName, value))
                {
                    Entity.EventViewName = value;
                    RaisePropertyChanged(() => EventViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.FallbackViewName"/>
        /// </summary>
        public string FallbackViewName
        {
            get { return Entity != null ? Entity.FallbackViewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FallbackViewName, value))
                {
                    Entity.FallbackViewName = value;
                    RaisePropertyChanged(() => FallbackViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.FromDate"/>
        /// </summary>
        public Nullable<DateTime> FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(Nullable<DateTime>); }
            set
            {
                // FromDate is a field of its own, separate from ActivityStartDate, and setting one
                // never updates the other.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.FromPortCountryCode"/>
        /// </summary>
        public string FromPortCountryCode
        {
            get { return Entity != null ? Entity.FromPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortCountryCode, value))
                {
                    Entity.FromPortCountryCode = value;
                    RaisePropertyChanged(() => FromPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.FromPortName"/>
        /// </summary>
        public string FromPortName
        {
            get { return Entity != null ? Entity.FromPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortName, value))
                {
                    Entity.FromPortName = value;
                    RaisePropertyChanged(() => FromPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.FromStatus"/>
        /// </summary>
        public string FromStatus
        {
            get { return Entity != null ? Entity.FromStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromStatus, value))
                {
                    Entity.FromStatus = value;
                    RaisePropertyChanged(() => FromStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.IsDigitalVerificationApplicable"/>
        /// </summary>
        public bool IsDigitalVerificationApplicable
        {
            // When no entity is wrapped this reads false, which a view cannot tell apart from an
            // entity whose flag is false.
            get { return Entity != null ? Entity.IsDigitalVerificationApplicable : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so writing true over true is
                // ignored.
                if (Entity != null && !Equals(Entity.IsDigitalVerificationApplicable, value))
                {
                    Entity.IsDigitalVerificationApplicable = value;
                    RaisePropertyChanged(() => IsDigitalVerificationApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.IsFuelConsumptionVerificationApplicable"/>
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable
        {
            get { return Entity != null ? Entity.IsFuelConsumptionVerificationApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFuelConsumptionVerificationApplicable, value))
                {
                    Entity.IsFuelConsumptionVerificationApplicable = value;
                    RaisePropertyChanged(() => IsFuelConsumptionVerificationApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.IsSeaPassage"/>
        /// </summary>
        public bool IsSeaPassage
        {
            // Besides its own binding, this flag feeds IsPortCallEventInComplete, which reads the
            // entity directly. The setter raises a change only under the name IsSeaPassage.
            get { return Entity != null ? Entity.IsSeaPassage : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSeaPassage, value))
                {
                    Entity.IsSeaPassage = value;
                    RaisePropertyChanged(() => IsSeaPassage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.IsVesselLoadedFlag"/>
        /// </summary>
        public bool IsVesselLoadedFlag
        {
            get { return Entity != null ? Entity.IsVesselLoadedFlag : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesselLoadedFlag, value))
                {
                    Entity.IsVesselLoadedFlag = value;
                    RaisePropertyChanged(() => IsVesselLoadedFlag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ToPortCountryCode"/>
        /// </summary>
        public string ToPortCountryCode
        {
            get { return Entity != null ? Entity.ToPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortCountryCode, value))
                {
                    Entity.ToPortCountryCode = value;
                    RaisePropertyChanged(() => ToPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ToPortName"/>
        /// </summary>
        public string ToPortName
        {
            get { return Entity != null ? Entity.ToPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortName, value))
                {
                    Entity.ToPortName = value;
                    RaisePropertyChanged(() => ToPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ToStatus"/>
        /// </summary>
        public string ToStatus
        {
            get { return Entity != null ? Entity.ToStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToStatus, value))
                {
                    Entity.ToStatus = value;
                    RaisePropertyChanged(() => ToStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.VerificationResponseId"/>
        /// </summary>
        public string VerificationResponseId
        {
            get { return Entity != null ? Entity.VerificationResponseId : default(string); }
            set
            {
                // The value is copied as given, and nothing here checks it against
                // DigitalVerificationId or any other identifier on the row.
                if (Entity != null && !Equals(Entity.VerificationResponseId, value))
                {
                    Entity.VerificationResponseId = value;
                    RaisePropertyChanged(() => VerificationResponseId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.ViewName"/>
        /// </summary>
        public string ViewName
        {
            // ViewName, EventViewName and FallbackViewName are three independent strings here;
            // this class does not choose between them or fall back from one to another.
            get { return Entity != null ? Entity.ViewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ViewName, value))
                {
                    Entity.ViewName = value;
                    RaisePropertyChanged(() => ViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.VoyId"/>
        /// </summary>
        public string VoyId
        {
            get { return Entity != null ? Entity.VoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyId, value))
                {
                    Entity.VoyId = value;
                    RaisePropertyChanged(() => VoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDigitalVerificationResponse.VoyNumber"/>
        /// </summary>
        public string VoyNumber
        {
            // Like the other string fields, VoyNumber is held as text, so the comparison in the
            // setter is textual: "012" and "12" differ, and each replacement between them counts
            // as a change.
            get { return Entity != null ? Entity.VoyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyNumber, value))
                {
                    Entity.VoyNumber = value;
                    RaisePropertyChanged(() => VoyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Cache for EventDetailsCollection. It stays null until the first read that finds
        /// EventDetails non-null, and once set it is never cleared or replaced by this class.
        /// </summary>
        private SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel> _eventDetailsCollection;
        /// <summary>
        /// The activity's events (<see cref="EventDetails"/>), each as its own row.
        /// </summary>
        public SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel> EventDetailsCollection
        {
            get
            {
                // Both checks matter. A built collection is reused on every later read, and while
                // EventDetails is null nothing is built, so the first read after the list appears
                // builds it then.
                if (_eventDetailsCollection == null && EventDetails != null)
                {
                    // Each child wraps the same entity object held in EventDetails, so edits made
                    // through a child write straight into that list's items. Children receive this
                    // row's NavigationContext and OnEventVerified, with isStartMarkingDirty passed
                    // as false. For example, an EventDetails list of three responses gives three
                    // child rows, and each of them can in turn build its own
                    // EventDetailsCollection from its entity's EventDetails.
                    _eventDetailsCollection = new SpecialisedObservableCollection<VoyageDigitalVerificationResponseViewModel>(NavigationContext,
                        EventDetails.Select(x => new VoyageDigitalVerificationResponseViewModel(x, NavigationContext, false, OnEventVerified)));
                }
                // Returns null when EventDetails is null and no collection has been built yet, so
                // bindings must tolerate a null collection.
                return _eventDetailsCollection;
            }
        }

        /// <summary>
        /// True for a port call event that is not complete yet.
        /// </summary>
        public bool IsPortCallEventInComplete => Entity != null && !Entity.IsSeaPassage && Entity.PsfIsIncompleteEvent;

        /// <summary>
        /// The port call of the event, when the screen knows it.
        /// </summary>
        public PortActivityDetailsViewModel PortDetails { get; set; }

        #endregion
    }
}
