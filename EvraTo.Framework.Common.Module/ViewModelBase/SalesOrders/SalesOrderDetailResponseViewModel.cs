/*
 * Presents a sales order detail response to bindable views. Each property reads from the wrapped
 * entity. Its setter acts only when the value differs: it writes the value through, raises a
 * change notification, then calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.SalesOrders
{
    /// <summary>
    /// Wraps <see cref="SalesOrderDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class SalesOrderDetailResponseViewModel : BaseEntityWrapper<SalesOrderDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty SalesOrderDetailResponse, so Entity is not null
        /// after this constructor.
        /// </summary>
        public SalesOrderDetailResponseViewModel(SalesOrderDetailResponse entity, INavigationContext context)
            : base(entity ?? new SalesOrderDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// Builds an empty response with no navigation context.
        /// </summary>
        public SalesOrderDetailResponseViewModel()
            : base(new SalesOrderDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SalesOrderDetailResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Equals compares the strings by value, so assigning the same text, or null over
                // null, sends no notification and skips AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesOrderDetailResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
