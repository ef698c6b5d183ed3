using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A component supplier detail response, as its views show and edit it.
    /// </summary>
    public class ComponentSupplierDetailResponseViewModel : BaseEntityWrapper<ComponentSupplierDetailResponse>
    {
        #region Constructors

        public ComponentSupplierDetailResponseViewModel(ComponentSupplierDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
