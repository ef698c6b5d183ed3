/*
 * Wraps a CrewServiceDetailsEntity for editing. Each mirrored property reads from Entity; when a
 * new value really differs, the setter writes it, raises PropertyChanged and calls
 * AddConditionalIsDirty. IsSaveAddAnother is a plain auto-property on the wrapper itself: it
 * raises no change notification, writes nothing to the entity and makes no dirty call. Without an
 * entity, getters return defaults and setters do nothing.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service details entity, as its views show and edit it.
    /// </summary>
    public class CrewServiceDetailsEntityViewModel : BaseEntityWrapper<CrewServiceDetailsEntity>
    {
        #region Constructors

        /// <summary>
        /// For a saved service. It passes false as the base's third argument, where the new-entity
        /// constructor passes true.
        /// </summary>
        public CrewServiceDetailsEntityViewModel(CrewServiceDetailsEntity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew service details entity; the caller fills it in.
        /// </summary>
        public CrewServiceDetailsEntityViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewServiceDetailsEntity(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds no entity; until one is set, the guarded properties stay at their defaults and
        /// ignore writes.
        /// </summary>
        public CrewServiceDetailsEntityViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                // Example: with CrwId "C1", assigning "c1" counts as a change, because string
                // equality here is case-sensitive.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.IsUnlinkAttachmentRequested"/>
        /// </summary>
        public bool? IsUnlinkAttachmentRequested
        {
            // Tri-state: null, true and false are distinct, so setting false over null counts as a
            // change.
            get { return Entity != null ? Entity.IsUnlinkAttachmentRequested : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUnlinkAttachmentRequested, value))
                {
                    Entity.IsUnlinkAttachmentRequested = value;
                    RaisePropertyChanged(() => IsUnlinkAttachmentRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.SasId"/>
        /// </summary>
        public int? SasId
        {
            // int? is compared by value: 5 over 5 does nothing, while null over 5 writes null and
            // calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.SasId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.SetCancelled"/>
        /// </summary>
        public bool SetCancelled
        {
            // Reads false without an entity, the same as an entity whose flag is false.
            get { return Entity != null ? Entity.SetCancelled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.SetCancelled, value))
                {
                    Entity.SetCancelled = value;
                    RaisePropertyChanged(() => SetCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceDetailsEntity.Vessel"/>
        /// </summary>
        public VesselDetailsEntity Vessel
        {
            // Equals here uses VesselDetailsEntity's own equality, which is reference equality
            // unless that type overrides it. Editing fields inside the same Vessel object does not
            // go through this setter, so it raises nothing and makes no dirty call.
            get { return Entity != null ? Entity.Vessel : default(VesselDetailsEntity); }
            set
            {
                // Assigning null over an existing vessel counts as a change and writes null.
                if (Entity != null && !Equals(Entity.Vessel, value))
                {
                    Entity.Vessel = value;
                    RaisePropertyChanged(() => Vessel);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Added Properties

        /// <summary>
        /// Set when the service was saved with "save and add another", so the screen that gets
        /// the saved entity opens a new one.
        /// </summary>
        public bool IsSaveAddAnother { get; set; }

        #endregion
    }
}
