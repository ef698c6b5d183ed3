/*
 * Request listing batchIds to unlock, together with a userId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class UnlockSalesInvoiceRequest
	{
		public List<string> batchIds { get; set; }

		public string userId { get; set; }
	}
}
