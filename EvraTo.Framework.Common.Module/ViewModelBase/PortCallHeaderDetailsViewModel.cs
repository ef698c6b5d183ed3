/*
 * Wraps a port call header details entity, which carries its port, vessel, activity, dates and
 * preview events, for binding. Each property reads through to the entity; when a value differs it
 * is written, announced with a notification and followed by AddConditionalIsDirty. Unlike the
 * single-detail wrapper, this class has no constructor that creates a new entity.
 */
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call header details, as its views show and edit it.
    /// </summary>
    public class PortCallHeaderDetailsViewModel : BaseEntityWrapper<PortCallHeaderDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps the given entity with the base's third flag set to false; dirty marking and delete
        /// confirmation are the caller's choice.
        /// </summary>
        public PortCallHeaderDetailsViewModel(PortCallHeaderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself; every accessor falls back to its default while Entity is null.
        /// </summary>
        public PortCallHeaderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCallHeaderDetails.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.EndDate"/>
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            // Nullable<DateTime> is DateTime?, so a missing entity reads as null.
            get { return Entity != null ? Entity.EndDate : default(Nullable<DateTime>); }
            set
            {
                // Date equality ignores DateTimeKind: the same ticks as Local and as Utc count as
                // no change.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.EospDate"/>
        /// </summary>
        public Nullable<DateTime> EospDate
        {
            get { return Entity != null ? Entity.EospDate : default(Nullable<DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.EospDate, value))
                {
                    Entity.EospDate = value;
                    RaisePropertyChanged(() => EospDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.Events"/>
        /// </summary>
        public List<PositionListPreviewEvent> Events
        {
            // Returns the entity's own list, so a caller that adds or removes items changes the
            // entity directly, with no notification and no dirty call.
            get { return Entity != null ? Entity.Events : default(List<PositionListPreviewEvent>); }
            set
            {
                // Lists compare by reference: a new list with the same items counts as a change,
                // while edits to the current list are never seen here.
                if (Entity != null && !Equals(Entity.Events, value))
                {
                    Entity.Events = value;
                    RaisePropertyChanged(() => Events);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.PortName"/>
        /// </summary>
        public string PortName
        {
            // A null entity reads as null, the same as a port with no name.
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                // Ordinal comparison: null against an empty string counts as a change and marks
                // the row.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.StartDate"/>
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(Nullable<DateTime>); }
            set
            {
                // Nothing ties StartDate to EndDate; dates are accepted in any order.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // The id is stored as given; nothing here checks it against PortName or PosId.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
