/*
 * Request pairing a CoyId with an IsActive flag, which defaults to false when not set.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInventoryHistoryReasonsRequest
	{
		public string CoyId { get; set; }
		public Boolean IsActive { get; set; }
	}
}
