/*
 * Extends BaseNodeJsApiPagedRequest with a CoyId, one PayRunNo and an optional PaymentDate to
 * narrow paid invoices.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class PRPaidInvoicesByPayRunNoRequest : BaseNodeJsApiPagedRequest
	{
		/// <summary>
		/// CoyId
		/// </summary>
		public string CoyId { get; set; }

		/// <summary>
		/// PayRunNo
		/// </summary>
		public string PayRunNo { get; set; }
        public DateTime? PaymentDate { get; set; }

	}

}
