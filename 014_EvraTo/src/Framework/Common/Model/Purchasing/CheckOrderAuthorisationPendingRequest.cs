/*
 * Identifies an order by AccountingCompanyId and OrderNumber for an authorisation-pending check.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class CheckOrderAuthorisationPendingRequest
	{
		#region Properties

		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }

		#endregion

	}
}
