/*
 * Request holding SupplierOrderId and Comments strings with a ResponseDate, which as a DateTime
 * can never be null.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MarkAsAwaitingTechnicalDetailsRequest
	{
		public string SupplierOrderId { get; set; }
		public string Comments { get; set; }
		public DateTime ResponseDate { get; set; }

	}
}
