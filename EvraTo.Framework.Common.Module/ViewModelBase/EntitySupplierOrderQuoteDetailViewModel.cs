using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order quote detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderQuoteDetailViewModel : BaseEntityWrapper<EntitySupplierOrderQuoteDetail>
    {
        #region Constructors

        public EntitySupplierOrderQuoteDetailViewModel(EntitySupplierOrderQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EntitySupplierOrderQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
