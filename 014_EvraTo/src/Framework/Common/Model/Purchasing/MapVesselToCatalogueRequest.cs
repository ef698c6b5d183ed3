/*
 * Request pairing a list of VesselIds strings with one CatalogueId string.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapVesselToCatalogueRequest
	{
		public List<string> VesselIds { get; set; }
		public string CatalogueId { get; set; }
	}
}
