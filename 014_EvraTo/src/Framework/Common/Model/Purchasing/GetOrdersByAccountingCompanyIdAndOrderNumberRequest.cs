/*
 * Input for fetching orders by AccountingCompanyId together with OrderNumber, both null until set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrdersByAccountingCompanyIdAndOrderNumberRequest
    {
        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }
}
