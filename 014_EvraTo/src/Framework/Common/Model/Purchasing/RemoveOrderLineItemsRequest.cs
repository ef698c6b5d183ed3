/*
 * Wrapper carrying a list of OrderLineDetail Items plus a RefetchAfterSave flag, which defaults to
 * false.
 */
using System.Collections.Generic;

using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class RemoveOrderLineItemsRequest
	{
		public List<OrderLineDetail> Items { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
