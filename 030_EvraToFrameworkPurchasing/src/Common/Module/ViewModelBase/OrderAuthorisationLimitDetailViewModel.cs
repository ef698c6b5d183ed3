/*
 * Wraps an order authorisation limit detail and exposes a single read-only flag for whether any
 * limit is currently crossed.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order authorisation limit detail, as its views show and edit it.
    /// </summary>
    public class OrderAuthorisationLimitDetailViewModel : BaseEntityWrapper<OrderAuthorisationLimitDetail>
    {
        #region Constructors

        public OrderAuthorisationLimitDetailViewModel()
        {
        }

        public OrderAuthorisationLimitDetailViewModel(OrderAuthorisationLimitDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderAuthorisationLimitDetail.IsCrossAnyLimitCurrently"/>
        /// </summary>
        public bool IsCrossAnyLimitCurrently
        {
            // Returns false when Entity is null, so a missing entity reads the same as no limit
            // crossed. With no setter, nothing here raises a change notice when the entity's value
            // changes.
            get { return Entity != null && Entity.IsCrossAnyLimitCurrently; }
        }

        #endregion
    }
}
