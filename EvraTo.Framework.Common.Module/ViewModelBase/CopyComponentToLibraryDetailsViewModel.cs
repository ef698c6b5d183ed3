/*
 * Wraps a CopyComponentToLibraryDetails entity for binding: every property reads from the entity,
 * and a setter that sees a real change writes the entity, raises PropertyChanged for that property
 * and then calls AddConditionalIsDirty. While Entity is null, getters return null and setters do
 * nothing.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy component to library details, as its views show and edit it.
    /// </summary>
    public class CopyComponentToLibraryDetailsViewModel : BaseEntityWrapper<CopyComponentToLibraryDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, where the
        /// new-record constructor below passes true along with a freshly created entity.
        /// </summary>
        public CopyComponentToLibraryDetailsViewModel(CopyComponentToLibraryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty copy component to library details; the caller fills it in.
        /// </summary>
        public CopyComponentToLibraryDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CopyComponentToLibraryDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity as the base default constructor sets it; the null checks in each property
        /// keep reads and writes from throwing if no entity is present.
        /// </summary>
        public CopyComponentToLibraryDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyComponentToLibraryDetails.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // With no entity this yields default(string), which is null, rather than throwing.
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // The static Equals compares string text, so assigning the same id again raises no
                // notification and never reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    // The entity is written before the notification, so handlers that read
                    // ComponentId during PropertyChanged already see the new value.
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    // Runs only after a real change, so rebinding identical values leaves the
                    // dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyComponentToLibraryDetails.Model"/>
        /// </summary>
        public string Model
        {
            get { return Entity != null ? Entity.Model : default(string); }
            set
            {
                // Same guard as ComponentId: a null Entity or an unchanged model string skips the
                // write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.Model, value))
                {
                    Entity.Model = value;
                    RaisePropertyChanged(() => Model);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyComponentToLibraryDetails.ParentComponentId"/>
        /// </summary>
        public string ParentComponentId
        {
            get { return Entity != null ? Entity.ParentComponentId : default(string); }
            set
            {
                // Comparison is by string value; setting null over null counts as no change.
                if (Entity != null && !Equals(Entity.ParentComponentId, value))
                {
                    Entity.ParentComponentId = value;
                    RaisePropertyChanged(() => ParentComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyComponentToLibraryDetails.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                // Same order as the other setters: entity write, then notification, then the dirty
                // call.
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyComponentToLibraryDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Guarded like the other setters, so a null Entity silently drops the assignment.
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
