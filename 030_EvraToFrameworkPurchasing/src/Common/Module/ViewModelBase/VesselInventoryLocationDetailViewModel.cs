/*
 * Exposes a VesselInventoryLocationDetail's Name and PltId to views. Each edit is written straight
 * into the wrapped entity, and the wrapper is marked dirty only when a value really changes.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel inventory location detail, as its views show and edit it.
    /// </summary>
    public class VesselInventoryLocationDetailViewModel : BaseEntityWrapper<VesselInventoryLocationDetail>
    {
        #region Constructors

        public VesselInventoryLocationDetailViewModel()
        {
        }

        public VesselInventoryLocationDetailViewModel(VesselInventoryLocationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselInventoryLocationDetail.Name"/>
        /// </summary>
        public string Name
        {
            // Returns null while no entity is wrapped, as after the parameterless constructor.
            get { return Entity?.Name; }
            set
            {
                // Skips the write when there is no entity or the value is unchanged, so setting
                // Name to its current text raises no change and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    // Runs after the notification, so listeners already read the new value before
                    // the wrapper records the edit.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselInventoryLocationDetail.PltId"/>
        /// </summary>
        public string PltId
        {
            get { return Entity?.PltId; }
            set
            {
                if (Entity != null && !Equals(Entity.PltId, value))
                {
                    Entity.PltId = value;
                    RaisePropertyChanged(() => PltId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
