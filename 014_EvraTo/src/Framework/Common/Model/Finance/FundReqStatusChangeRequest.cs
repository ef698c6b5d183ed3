/*
 * Request carrying a single FrdId whose status is to change.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class FundReqStatusChangeRequest
	{
		public string FrdId { get; set; }
	}

}
