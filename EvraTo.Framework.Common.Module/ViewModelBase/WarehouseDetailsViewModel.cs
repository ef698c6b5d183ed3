using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A warehouse details, as its views show and edit it.
    /// </summary>
    public class WarehouseDetailsViewModel : BaseEntityWrapper<WarehouseDetails>
    {
        #region Constructors

        public WarehouseDetailsViewModel(WarehouseDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseDetails.WarehouseId"/>
        /// </summary>
        public string WarehouseId
        {
            get { return Entity?.WarehouseId; }
            set
            {
                if (Entity != null && !Equals(Entity.WarehouseId, value))
                {
                    Entity.WarehouseId = value;
                    RaisePropertyChanged(() => WarehouseId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
