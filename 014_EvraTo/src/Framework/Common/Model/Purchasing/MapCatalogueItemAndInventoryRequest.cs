using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing  
{
	/// <summary>
	/// Request tying a VesselId and ComponentId to a list of ValidateCatalogueResponse items held
	/// in Request.
	/// </summary>
	public class MapCatalogueItemAndInventoryRequest 
	{	
		public string VesselId { get; set; } 
		public string ComponentId { get; set; } 
		public List<EvraTo.Contracts.Custom.Catalogue.ValidateCatalogueResponse> Request { get; set; } 
	}
}
