/*
 * Wrapper that holds one IssueFreightOrderRequest under FreightOrderDetails, together with a
 * FromUserId string.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class IssueFreightOrderDetailRequest
	{
		public IssueFreightOrderRequest FreightOrderDetails { get; set; }
		public string FromUserId { get; set; }
	}
}
