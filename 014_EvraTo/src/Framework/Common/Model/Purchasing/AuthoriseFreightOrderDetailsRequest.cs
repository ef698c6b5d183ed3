/*
 * Input pair of CoyId and OrdOrderNo for authorising freight order details.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class AuthoriseFreightOrderDetailsRequest
	{
		#region Properties

		public string CoyId { get; set; }
		public string OrdOrderNo { get; set; }

		#endregion
	}
}
