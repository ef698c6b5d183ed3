using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inventory location, as its views show and edit it.
    /// </summary>
    public class InventoryLocationViewModel : BaseEntityWrapper<InventoryLocation>
    {
        #region Constructors

        public InventoryLocationViewModel(InventoryLocation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InventoryLocationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InventoryLocation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InventoryLocation.PltId"/>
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
                }
            }
        }

        #endregion
    }
}
