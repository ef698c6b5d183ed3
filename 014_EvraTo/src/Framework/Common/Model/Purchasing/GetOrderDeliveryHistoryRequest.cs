/*
 * Selects one order's delivery history by AccountingCompanyId and OrderNumber, both plain strings.
 */
using System.Text.Json.Serialization;


namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderDeliveryHistoryRequest
    {
        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }
}
