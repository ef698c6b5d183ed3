using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CatalogueIdsFromComponentIds'.</summary>
	[Serializable]
	public class CatalogueIdsFromComponentIdsProjectionRow {
		public string CatId { get;set; }
	}
}
