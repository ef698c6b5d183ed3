/*
 * Wraps a CrewLineupLight entity so line-up lists and lookups can bind to it and edit it. Each
 * entity-backed property reads the entity's value, or null or false when there is no entity. Its
 * setter writes only a changed value, raises that property's change notification and then calls
 * AddConditionalIsDirty. The two lookup selections keep their item on the wrapper. When a new item
 * that carries an entity is chosen, its values are copied through those same setters, so the
 * copies notify and reach dirty tracking just as typed edits do. The last three properties are
 * plain values: they never touch the entity and raise no notifications.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew line-up (vessel, port, date and travel providers) in the line-up lists.
    /// </summary>
    public class CrewLineupLightViewModel : BaseEntityWrapper<CrewLineupLight>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists. The third base argument is false here, and true in
        /// the overload below, which builds a new empty entity; both marking flags are passed
        /// through as given.
        /// </summary>
        public CrewLineupLightViewModel(CrewLineupLight entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewLineupLightViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewLineupLight(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Assigns no entity, so until one is set the getters return null or false and every
        /// entity-backed setter drops the value written to it.
        /// </summary>
        public CrewLineupLightViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewLineupLight.LineupId"/>
        /// </summary>
        public string LineupId
        {
            // With no entity, Entity?. yields null instead of throwing.
            get { return Entity?.LineupId; }
            set
            {
                // object.Equals compares string contents, so writing an equal id (even a different
                // string instance), or null over null, skips the write, the notification and the
                // dirty call. A null Entity skips all of them without error.
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    // The entity is updated before the notification, so handlers that read
                    // LineupId back see the new value.
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.LineupName"/>
        /// </summary>
        public string LineupName
        {
            get { return Entity?.LineupName; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupName, value))
                {
                    Entity.LineupName = value;
                    RaisePropertyChanged(() => LineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // SelectedVesselItem also writes VesselName through this setter, so a picked vessel
            // notifies and marks dirty in the same way.
            get { return Entity?.VesselName; }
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
        /// <see cref="CrewLineupLight.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // This is a non-nullable bool, so a missing entity reads as false, the same as an
            // inactive line-up.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // SelectedVesselItem also fills this. Writing it directly leaves the selected item
                // unchanged, so the two can disagree afterwards.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.DepartureDate"/>
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return Entity?.DepartureDate; }
            set
            {
                // Nullable DateTime comparison: null against a date is a change, and so is the
                // same day at a different time, because DateTime equality compares ticks.
                if (Entity != null && !Equals(Entity.DepartureDate, value))
                {
                    Entity.DepartureDate = value;
                    RaisePropertyChanged(() => DepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.LineupOwner"/>
        /// </summary>
        public string LineupOwner
        {
            get { return Entity?.LineupOwner; }
            set
            {
                // SelectedUserItem writes the chosen user's UserName here.
                if (Entity != null && !Equals(Entity.LineupOwner, value))
                {
                    Entity.LineupOwner = value;
                    RaisePropertyChanged(() => LineupOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.PortCountry"/>
        /// </summary>
        public string PortCountry
        {
            get { return Entity?.PortCountry; }
            set
            {
                if (Entity != null && !Equals(Entity.PortCountry, value))
                {
                    Entity.PortCountry = value;
                    RaisePropertyChanged(() => PortCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewLineupLight.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity?.PortName; }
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
        /// <see cref="CrewLineupLight.CallDate"/>
        /// </summary>
        public DateTime? CallDate
        {
            get { return Entity?.CallDate; }
            set
            {
                // Same check as DepartureDate. The two dates are stored independently, and nothing
                // here orders one against the other.
                if (Entity != null && !Equals(Entity.CallDate, value))
                {
                    Entity.CallDate = value;
                    RaisePropertyChanged(() => CallDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// These hold the lookup selections on the wrapper only. The entity keeps just the id and
        /// name values copied from them.
        /// </summary>
        private BaseScrollItem<VesselDetails> _selectedVesselItem;
        private BaseScrollItem<UserSearchResponse> _selectedUserItem;

        /// <summary>
        /// The vessel picked in the lookup; the line-up takes its id and name.
        /// </summary>
        public BaseScrollItem<VesselDetails> SelectedVesselItem
        {
            get { return _selectedVesselItem; }
            set
            {
                // Values are copied only when Set reports a change and the new item carries an
                // entity. Choosing null, or an item without an entity, keeps the current VesselId
                // and VesselName.
                if (Set(() => SelectedVesselItem, ref _selectedVesselItem, value) && value?.Entity != null)
                {
                    // The id is copied before the name, each through its own setter. That gives up
                    // to two notifications and two dirty calls, and each one is skipped if its
                    // value is already equal.
                    VesselId = value.Entity.VesselId;
                    VesselName = value.Entity.VesselName;
                }
            }
        }

        /// <summary>
        /// The owner picked in the user lookup; the line-up takes its name.
        /// </summary>
        public BaseScrollItem<UserSearchResponse> SelectedUserItem
        {
            get { return _selectedUserItem; }
            set
            {
                // Same rule as the vessel lookup: clearing the selection, or picking an item
                // without an entity, leaves LineupOwner as it was.
                if (Set(() => SelectedUserItem, ref _selectedUserItem, value) && value?.Entity != null)
                {
                    // Only the user name is copied; no other field of UserSearchResponse reaches
                    // the entity.
                    LineupOwner = value.Entity.UserName;
                }
            }
        }

        /// <summary>
        /// The mobilisation cell the line-up list is opened on, if any.
        /// </summary>
        public Lookup MobilisationCell { get; set; }

        /// <summary>
        /// The line-up filter (active or completed) the line-up was chosen under.
        /// </summary>
        public string LineUpType { get; set; }

        /// <summary>
        /// The crew (joiners or leavers) the line-up is opened for.
        /// </summary>
        public CrewType CrewType { get; set; }
        #endregion
    }
}
