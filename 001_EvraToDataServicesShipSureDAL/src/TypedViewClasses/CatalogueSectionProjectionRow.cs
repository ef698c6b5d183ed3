using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CatalogueSection'.</summary>
	[Serializable]
	public class CatalogueSectionProjectionRow {
		public string ParentSectionId { get;set; }
		
		public string ParentSectionName { get;set; }
		
		public System.Nullable<int> SectionCloudDocumentStatus { get;set; }
		
		public string SectionDocumentId { get;set; }
		
		public string SectionId { get;set; }
		
		public string SectionName { get;set; }
	}
}
