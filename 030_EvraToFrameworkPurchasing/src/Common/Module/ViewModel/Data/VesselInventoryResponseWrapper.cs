using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A vessel inventory response, as its views show and edit it.
    /// </summary>
    public class VesselInventoryResponseWrapper : BaseEntityWrapper<VesselInventoryResponse>
    {
        #region Constructors

        public VesselInventoryResponseWrapper()
        {
        }

        public VesselInventoryResponseWrapper(VesselInventoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselInventoryResponse.CatalogItemSourceId"/>
        /// </summary>
        public string CatalogItemSourceId
        {
            get { return Entity?.CatalogItemSourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogItemSourceId, value))
                {
                    Entity.CatalogItemSourceId = value;
                    RaisePropertyChanged(() => CatalogItemSourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
