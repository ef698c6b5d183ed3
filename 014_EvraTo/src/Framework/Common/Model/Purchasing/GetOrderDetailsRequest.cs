/*
 * Identifies the order whose details are wanted by AcocuntingCompanyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderDetailsRequest
    {
        #region Properties

        public string AcocuntingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }
}
