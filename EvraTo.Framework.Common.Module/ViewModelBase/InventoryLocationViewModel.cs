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

        public InventoryLocationViewModel()
        {
        }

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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.LocationName"/>
        /// </summary>
        public string LocationName
        {
            get { return Entity?.LocationName; }
            set
            {
                if (Entity != null && !Equals(Entity.LocationName, value))
                {
                    Entity.LocationName = value;
                    RaisePropertyChanged(() => LocationName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.Quantity"/>
        /// </summary>
        public int Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
