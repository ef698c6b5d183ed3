/*
 * Exposes a budget order detail's order number and CoyId to views through the wrapped
 * VesBudgetOrderDetail. Each setter writes to the entity only when the value differs, then raises
 * a change notice and calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="VesBudgetOrderDetail"/> for the pages that list and show it.
    /// </summary>
    public class VesBudgetOrderDetailViewModel : BaseEntityWrapper<VesBudgetOrderDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty VesBudgetOrderDetail before it reaches the base.
        /// </summary>
        public VesBudgetOrderDetailViewModel(VesBudgetOrderDetail entity, INavigationContext context)
            : base(entity ?? new VesBudgetOrderDetail(), context, false)
        {
        }

        /// <summary>
        /// Has no navigation context and starts from an empty entity.
        /// </summary>
        public VesBudgetOrderDetailViewModel()
            : base(new VesBudgetOrderDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesBudgetOrderDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                // The static Equals treats null and null as equal, so clearing an already empty
                // order number raises no notice and marks nothing dirty.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesBudgetOrderDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // Follows the same order as OrderNumber: store, notify, then the conditional dirty
                // mark.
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
