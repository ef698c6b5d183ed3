/*
 * Request mapping a list of CmpIds to one CatalogSupplierId, with an IsReplicateToAll flag.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapOfficeSupplierCatalogRequest
	{
		public List<string> CmpIds { get; set; }
		public string CatalogSupplierId { get; set; }
		public bool IsReplicateToAll { get; set; }
	}
}
