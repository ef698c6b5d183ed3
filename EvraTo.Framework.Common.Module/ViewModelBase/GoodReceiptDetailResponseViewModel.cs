using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A good receipt detail response, as its views show and edit it.
    /// </summary>
    public class GoodReceiptDetailResponseViewModel : BaseEntityWrapper<GoodReceiptDetailResponse>
    {
        #region Constructors

        public GoodReceiptDetailResponseViewModel(GoodReceiptDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GoodReceiptDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GoodReceiptDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// The form the vessel order screens use: the dirty-marking flag before the context.
        /// </summary>
        public GoodReceiptDetailResponseViewModel(GoodReceiptDetailResponse entity, bool isStartMarkingDirty, INavigationContext navigationContext)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }
    }
}
