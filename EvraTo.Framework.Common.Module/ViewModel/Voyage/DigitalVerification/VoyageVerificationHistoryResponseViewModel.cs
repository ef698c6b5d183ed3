/*
 * Wraps one verification history entry so views can bind to its fields. Each property reads
 * straight through to the wrapped entity and writes back to it. A setter acts only when an entity
 * is present and the new value differs from the stored one by static object.Equals. It then stores
 * the value, calls RaisePropertyChanged for that property, and calls AddConditionalIsDirty. The
 * wrapper caches nothing, so the entity holds all the state, and code that changes the entity
 * directly skips both calls.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A voyage verification history response, as its views show and edit it.
    /// </summary>
    public class VoyageVerificationHistoryResponseViewModel : BaseEntityWrapper<VoyageVerificationHistoryResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity, navigation context and both flags to the base constructor, always with
        /// false as the third base argument, which callers cannot choose here. The two flags
        /// default to true when omitted.
        /// </summary>
        public VoyageVerificationHistoryResponseViewModel(VoyageVerificationHistoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds the wrapper with no entity argument. While Entity is null, every getter below
        /// returns its type's default: null for strings, lists and int?, and false for bools. Every
        /// setter then returns without storing, notifying or marking anything.
        /// </summary>
        public VoyageVerificationHistoryResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            // Reads the entity on each call, so a null Entity yields null instead of throwing.
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                // Static object.Equals compares strings by content, so assigning an equal string,
                // even a different instance, does nothing. Null over null is also a no-op, while
                // an empty string over null counts as a change.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    // Raised after the assignment so that a handler reading ActivityName already
                    // sees the new value.
                    RaisePropertyChanged(() => ActivityName);
                    // Comes last, after listeners are notified; every setter below repeats this
                    // store, notify, mark order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.AttributeDetails"/>
        /// </summary>
        public List<VoyageEventAttributeDetailsResponse> AttributeDetails
        {
            // Returns the entity's own list, not a copy. Adding or removing items through it
            // changes the entity without passing through the setter below, so neither
            // RaisePropertyChanged nor AddConditionalIsDirty is called.
            get { return Entity != null ? Entity.AttributeDetails : default(List<VoyageEventAttributeDetailsResponse>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Setting the same
                // list instance is ignored, while a new list with identical items still counts as
                // a change and is stored.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.DigitalVerificationId"/>
        /// </summary>
        public string DigitalVerificationId
        {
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
        /// <see cref="VoyageVerificationHistoryResponse.DvrId"/>
        /// </summary>
        public string DvrId
        {
            // DvrId and DigitalVerificationId are separate strings on the entity; this setter
            // touches only DvrId, so setting one never updates or notifies the other.
            get { return Entity != null ? Entity.DvrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DvrId, value))
                {
                    Entity.DvrId = value;
                    RaisePropertyChanged(() => DvrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.EventName"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.EventViewName"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.FallbackViewName"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.IsFuelConsumptionVerificationApplicable"/>
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable
        {
            // A null Entity reads as false, which a binding cannot tell apart from a real false
            // stored on the entity.
            get { return Entity != null ? Entity.IsFuelConsumptionVerificationApplicable : default(bool); }
            set
            {
                // Both values are boxed and compared as bools, so writing false while the entity
                // already holds false is skipped and no notification fires.
                if (Entity != null && !Equals(Entity.IsFuelConsumptionVerificationApplicable, value))
                {
                    Entity.IsFuelConsumptionVerificationApplicable = value;
                    RaisePropertyChanged(() => IsFuelConsumptionVerificationApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.IsSeaPassage"/>
        /// </summary>
        public bool IsSeaPassage
        {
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
        /// <see cref="VoyageVerificationHistoryResponse.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            // Held as plain text; nothing here restricts it to a set of values, so any string,
            // including an empty one, is stored and notified.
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
        /// <see cref="VoyageVerificationHistoryResponse.PosId"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.PpfId"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.PsfId"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.SpaId"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.TotalRecords"/>
        /// </summary>
        public int? TotalRecords
        {
            // Stays int?, so with no entity this yields null rather than 0, keeping a missing
            // count distinct from zero records.
            get { return Entity != null ? Entity.TotalRecords : default(int?); }
            set
            {
                // Boxed nullables compare by value: null against null and 5 against 5 are both
                // skipped, while 0 over null is a change and is stored.
                if (Entity != null && !Equals(Entity.TotalRecords, value))
                {
                    Entity.TotalRecords = value;
                    RaisePropertyChanged(() => TotalRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.VesId"/>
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
        /// <see cref="VoyageVerificationHistoryResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageVerificationHistoryResponse.ViewName"/>
        /// </summary>
        public string ViewName
        {
            // ViewName, EventViewName and FallbackViewName are independent entity fields. The
            // wrapper chooses none of them over another, so any choice between them lies with
            // whatever reads these properties.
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
        /// <see cref="VoyageVerificationHistoryResponse.VoyNumber"/>
        /// </summary>
        public string VoyNumber
        {
            // Compared as text, so "7" and "07" differ, and setting one over the other is stored
            // and notified.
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
        #endregion
    }
}
