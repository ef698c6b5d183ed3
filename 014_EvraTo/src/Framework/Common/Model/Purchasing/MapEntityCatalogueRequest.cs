/*
 * Request mapping a list of CoyIds strings to one CatalogueId string.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapEntityCatalogueRequest
	{
		public List<string> CoyIds { get; set; }
		public string CatalogueId { get; set; }
	}
}
