/*
 * Wraps a VoyageActivityOffHire entity so its activity, period, duration, event and vessel fields
 * can be bound. Every getter falls back to the type's default when Entity is null, and every
 * setter writes only a changed value, then raises the change notification and calls
 * AddConditionalIsDirty. Equality is decided by Equals on the boxed values, which matters for the
 * nullable date and duration fields. CloseCalloutAction is kept on the view model, outside the
 * entity, and changing it never reaches the dirty call.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage activity off hire, as its views show and edit it.
    /// </summary>
    public class VoyageActivityOffHireViewModel : BaseEntityWrapper<VoyageActivityOffHire>
    {
        #region Constructors

        /// <summary>
        /// The entity is handed to the base as given, with false as the third base argument; the
        /// two flags keep their defaults of true unless the caller overrides them.
        /// </summary>
        public VoyageActivityOffHireViewModel(VoyageActivityOffHire entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves construction to the base's parameterless constructor; no entity is created here,
        /// and the Entity checks in each property cover an Entity that stays unset.
        /// </summary>
        public VoyageActivityOffHireViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageActivityOffHire.ActivityDescription"/>
        /// </summary>
        public string ActivityDescription
        {
            // default(string) is null, the value a missing entity reports for the description.
            get { return Entity != null ? Entity.ActivityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityDescription, value))
                {
                    Entity.ActivityDescription = value;
                    RaisePropertyChanged(() => ActivityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.ActivityId"/>
        /// </summary>
        public string ActivityId
        {
            get { return Entity != null ? Entity.ActivityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityId, value))
                {
                    Entity.ActivityId = value;
                    RaisePropertyChanged(() => ActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.DateFrom"/>
        /// </summary>
        public DateTime? DateFrom
        {
            // A missing entity reads as null, the same as an entity with no start date.
            get { return Entity != null ? Entity.DateFrom : default(DateTime?); }
            set
            {
                // Boxed DateTime values compare by ticks only and ignore Kind, so a UTC time with
                // the same ticks as the stored local time counts as equal and is not written; null
                // against null is also equal, while null against a date is a change.
                if (Entity != null && !Equals(Entity.DateFrom, value))
                {
                    Entity.DateFrom = value;
                    RaisePropertyChanged(() => DateFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.DateTo"/>
        /// </summary>
        public DateTime? DateTo
        {
            get { return Entity != null ? Entity.DateTo : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DateTo, value))
                {
                    Entity.DateTo = value;
                    RaisePropertyChanged(() => DateTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.DelayDuration"/>
        /// </summary>
        public TimeSpan? DelayDuration
        {
            // A missing entity reads as null rather than TimeSpan.Zero.
            get { return Entity != null ? Entity.DelayDuration : default(TimeSpan?); }
            set
            {
                // TimeSpan equality is by ticks, so setting 90 minutes when the stored duration is
                // 1 hour 30 minutes does nothing.
                if (Entity != null && !Equals(Entity.DelayDuration, value))
                {
                    Entity.DelayDuration = value;
                    RaisePropertyChanged(() => DelayDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.EventId"/>
        /// </summary>
        public string EventId
        {
            get { return Entity != null ? Entity.EventId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventId, value))
                {
                    Entity.EventId = value;
                    RaisePropertyChanged(() => EventId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.IsSeaPassageEvent"/>
        /// </summary>
        public bool IsSeaPassageEvent
        {
            // default(bool) is false, so a missing entity reads as not a sea passage event.
            get { return Entity != null ? Entity.IsSeaPassageEvent : default(bool); }
            set
            {
                // Bools compare by value, so only a real flip from false to true or back raises a
                // notification and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsSeaPassageEvent, value))
                {
                    Entity.IsSeaPassageEvent = value;
                    RaisePropertyChanged(() => IsSeaPassageEvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityOffHire.VesselName"/>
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
        /// <see cref="VoyageActivityOffHire.PosId"/>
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
        /// Backing field for the callout-closing delegate; unlike the properties above, it is not
        /// stored in the entity.
        /// </summary>
        private Action _closeCalloutAction;
        /// <summary>
        /// Closes the off-hire callout of the activity.
        /// </summary>
        public Action CloseCalloutAction
        {
            get { return _closeCalloutAction; }
            // Set stores the delegate and raises the change notification without calling
            // AddConditionalIsDirty, so swapping the close action never reaches the dirty call the
            // entity setters make.
            set { Set(() => CloseCalloutAction, ref _closeCalloutAction, value); }
        }

        #endregion
    }
}
