using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A buyer vessel, as its views show and edit it.
    /// </summary>
    public class BuyerVesselViewModel : BaseEntityWrapper<BuyerVessel>
    {
        #region Constructors

        public BuyerVesselViewModel(BuyerVessel entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BuyerVesselViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
