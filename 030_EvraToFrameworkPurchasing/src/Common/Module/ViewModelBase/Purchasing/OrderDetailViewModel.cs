/*
 * Wraps an OrderDetail and exposes its OrderNo and CoyId as bindable properties whose setters
 * write straight through to the entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A order detail, as its views show and edit it.
    /// </summary>
    public class OrderDetailViewModel : BaseEntityWrapper<OrderDetail>
    {
        #region Constructors

        public OrderDetailViewModel()
        {
        }

        public OrderDetailViewModel(OrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDetail.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity?.OrderNo; }
            set
            {
                // A null Entity makes the setter a no-op, and an equal value skips the write, so
                // nothing is notified or marked dirty when nothing changes; for example, setting
                // OrderNo to the number it already holds does nothing.
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    // Runs only on a real change, after the entity already holds the new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Same guard as OrderNo: Equals treats two null strings as equal, so clearing a
                // CoyId that is already null raises nothing.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
