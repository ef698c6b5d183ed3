/*
 * Wraps a ComponentExplorerSearchResponse entity for views, exposing its name, designer, maker,
 * model, counter flags, active flag, system area, vessel and the PtrId / PtrParentId pair as
 * bindable properties. Every property reads through to the entity and yields null or false when no
 * entity is attached. Every setter runs the same steps in the same order: it returns at once when
 * there is no entity or the value is unchanged, writes the entity, raises the property change for
 * that name, then calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component explorer search response, as its views show and edit it.
    /// </summary>
    public class ComponentExplorerSearchResponseViewModel : BaseEntityWrapper<ComponentExplorerSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation both default to true and are passed to
        /// the base unchanged; the third base argument is fixed at false.
        /// </summary>
        public ComponentExplorerSearchResponseViewModel(ComponentExplorerSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity here; while Entity stays null, every getter returns null or false and
        /// every setter does nothing.
        /// </summary>
        public ComponentExplorerSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            // The null check makes the getter return null instead of throwing when no entity is
            // attached.
            get { return Entity != null ? Entity.ComponentName : default(string); }
            set
            {
                // Equals here is object.Equals, which handles nulls: null to null is skipped,
                // while null to an empty string counts as a change and is written.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    // The entity is written before the notice, so a handler that reads
                    // ComponentName back sees the new value.
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    // Runs only after an actual change, so assigning the same name again neither
                    // raises a notice nor reaches AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.Designer"/>
        /// </summary>
        public string Designer
        {
            get { return Entity != null ? Entity.Designer : default(string); }
            set
            {
                // Designer and DesignerId are separate properties with no link between their
                // setters; changing one leaves the other as it was.
                if (Entity != null && !Equals(Entity.Designer, value))
                {
                    Entity.Designer = value;
                    RaisePropertyChanged(() => Designer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.DesignerId"/>
        /// </summary>
        public string DesignerId
        {
            get { return Entity != null ? Entity.DesignerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerId, value))
                {
                    Entity.DesignerId = value;
                    RaisePropertyChanged(() => DesignerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.HasEventsCounter"/>
        /// </summary>
        public bool HasEventsCounter
        {
            // For a bool the default is false, so a view bound to this flag shows false while no
            // entity is attached.
            get { return Entity != null ? Entity.HasEventsCounter : default(bool); }
            set
            {
                // Both sides are boxed bools here; setting true when the entity already holds true
                // compares equal and stops, so no notice is raised.
                if (Entity != null && !Equals(Entity.HasEventsCounter, value))
                {
                    Entity.HasEventsCounter = value;
                    RaisePropertyChanged(() => HasEventsCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.HasRevolutionCounter"/>
        /// </summary>
        public bool HasRevolutionCounter
        {
            get { return Entity != null ? Entity.HasRevolutionCounter : default(bool); }
            set
            {
                // As with the events counter, only a change from false to true or from true to
                // false is written and reported.
                if (Entity != null && !Equals(Entity.HasRevolutionCounter, value))
                {
                    Entity.HasRevolutionCounter = value;
                    RaisePropertyChanged(() => HasRevolutionCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.HasRunningHoursCounter"/>
        /// </summary>
        public bool HasRunningHoursCounter
        {
            get { return Entity != null ? Entity.HasRunningHoursCounter : default(bool); }
            set
            {
                // The three counter flags are independent; setting this one raises a notice only
                // for HasRunningHoursCounter.
                if (Entity != null && !Equals(Entity.HasRunningHoursCounter, value))
                {
                    Entity.HasRunningHoursCounter = value;
                    RaisePropertyChanged(() => HasRunningHoursCounter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Setting IsActive to false on an entity that holds true writes false, raises the
                // IsActive notice, then calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity != null ? Entity.MakerId : default(string); }
            set
            {
                // MakerId and MakerName are stored separately; nothing here keeps them in step.
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.MakerName"/>
        /// </summary>
        public string MakerName
        {
            get { return Entity != null ? Entity.MakerName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerName, value))
                {
                    Entity.MakerName = value;
                    RaisePropertyChanged(() => MakerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.ModelType"/>
        /// </summary>
        public string ModelType
        {
            get { return Entity != null ? Entity.ModelType : default(string); }
            set
            {
                // The string is compared and stored as given, with no trimming, so a value that
                // differs only in spaces counts as a change.
                if (Entity != null && !Equals(Entity.ModelType, value))
                {
                    Entity.ModelType = value;
                    RaisePropertyChanged(() => ModelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                // PtrId and PtrParentId are plain strings passed to and from the entity; no check
                // ties one to the other.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.PtrParentId"/>
        /// </summary>
        public string PtrParentId
        {
            get { return Entity != null ? Entity.PtrParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrParentId, value))
                {
                    Entity.PtrParentId = value;
                    RaisePropertyChanged(() => PtrParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                // No format or range check is made; any string different from the current value,
                // including null or whitespace, is stored.
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // VesselId and VesselName are set on their own; changing the id does not raise a
                // notice for the name.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentExplorerSearchResponse.VesselName"/>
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

        #endregion
    }
}
