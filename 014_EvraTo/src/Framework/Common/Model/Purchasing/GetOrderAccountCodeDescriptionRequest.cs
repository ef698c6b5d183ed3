/*
 * Identifies an order by AcocuntingCompanyId and OrderNumber to fetch its account code
 * description.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderAccountCodeDescriptionRequest
    {
        #region Properties

        public string AcocuntingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion
    }

}
