/*
 * Wraps a SalesOrderDetailsByProductIdResponse and exposes its StatusId for binding. Both
 * constructors hand the base a non-null entity, and a StatusId write that differs updates the
 * entity, notifies and calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders
{
    /// <summary>
    /// Wraps <see cref="SalesOrderDetailsByProductIdResponse"/> for the pages that list and show it.
    /// </summary>
    public class SalesOrderDetailsByProductIdResponseViewModel : BaseEntityWrapper<SalesOrderDetailsByProductIdResponse>
    {
        #region Constructors

        /// <summary>
        /// A null response is replaced by an empty one. This overload passes false as its only
        /// extra argument, rather than the dirty and delete flags the other wrappers forward.
        /// </summary>
        public SalesOrderDetailsByProductIdResponseViewModel(SalesOrderDetailsByProductIdResponse entity, INavigationContext context)
            : base(entity ?? new SalesOrderDetailsByProductIdResponse(), context, false)
        {
        }

        /// <summary>
        /// Uses a new, empty response and a null navigation context.
        /// </summary>
        public SalesOrderDetailsByProductIdResponseViewModel()
            : base(new SalesOrderDetailsByProductIdResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SalesOrderDetailsByProductIdResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
