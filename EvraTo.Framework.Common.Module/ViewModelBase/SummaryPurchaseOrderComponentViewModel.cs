using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A summary purchase order component, as its views show and edit it.
    /// </summary>
    public class SummaryPurchaseOrderComponentViewModel : BaseEntityWrapper<SummaryPurchaseOrderComponent>
    {
        #region Constructors

        public SummaryPurchaseOrderComponentViewModel(SummaryPurchaseOrderComponent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
