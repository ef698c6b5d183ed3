/*
 * Request with a CatalogueId and an ExcludePastShedule flag, which defaults to false.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetScheduleByCatalogueIdRequest
	{
		public string CatalogueId { get; set; }
		public Boolean ExcludePastShedule { get; set; }
	}
}
