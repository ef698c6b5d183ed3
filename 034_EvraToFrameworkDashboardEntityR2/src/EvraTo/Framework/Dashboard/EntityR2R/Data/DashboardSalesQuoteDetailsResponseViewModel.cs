using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data
{
    /// <summary>
    /// One row of the sales quotes awaiting approval; the dashboard opens the sales order from the
    /// wrapped entity's company id and order number.
    /// </summary>
    public class DashboardSalesQuoteDetailsResponseViewModel : BaseEntityWrapper<DashboardSalesQuoteDetailsResponse>
    {
        #region Constructors

        public DashboardSalesQuoteDetailsResponseViewModel(DashboardSalesQuoteDetailsResponse entity, INavigationContext context)
            : base(entity ?? new DashboardSalesQuoteDetailsResponse(), context, false)
        {
        }

        public DashboardSalesQuoteDetailsResponseViewModel()
            : base(new DashboardSalesQuoteDetailsResponse(), null, false)
        {
        }

        #endregion
    }
}
