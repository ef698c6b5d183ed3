/*
 * Holds one row of paged catalogue detail: catalogue, section, parent section and part columns
 * with pack size, cost, reference numbers and a stock figure.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CatalogueDetailsPaged'.</summary>
	[Serializable]
	public class CatalogueDetailsPagedProjectionRow {
		public string CatId { get;set; }
		
		public string CatlogueName { get;set; }
		
		public string CidId { get;set; }
		
		/// <summary>
		/// CloudDocumentStatus and SectionCloudDocumentStatus are nullable int codes, and this
		/// class gives no meaning to their values.
		/// </summary>
		public System.Nullable<int> CloudDocumentStatus { get;set; }
		
		public string DrawingPosition { get;set; }
		
		public string EanNo { get;set; }
		
		public string EttId { get;set; }
		
		public string ImageUrl { get;set; }
		
		public string InternalReferenceNumber { get;set; }
		
		public System.Nullable<bool> IsDiscontinued { get;set; }
		
		public string MakerReferenceNumber { get;set; }
		
		/// <summary>
		/// PackSize is a nullable decimal, and its unit is in the separate PackSizeUnit string.
		/// </summary>
		public System.Nullable<decimal> PackSize { get;set; }
		
		public string PackSizeUnit { get;set; }
		
		public string ParentSectionId { get;set; }
		
		public string ParentSectionName { get;set; }
		
		public string PartName { get;set; }
		
		public string PlateSheetNumber { get;set; }
		
		public System.Nullable<int> SectionCloudDocumentStatus { get;set; }
		
		public string SectionDocumentId { get;set; }
		
		public string SectionId { get;set; }
		
		public string SectionName { get;set; }
		
		/// <summary>
		/// UnitCost is a string, unlike PackSize, so it has to be parsed before any arithmetic.
		/// </summary>
		public string UnitCost { get;set; }
		
		public string UnitOfMeasurement { get;set; }
		
		public string VivId { get;set; }
		
		public System.Nullable<int> VivRob { get;set; }
	}
}
