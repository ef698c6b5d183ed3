/*
 * Holds one catalogue part row, with section and paging fields, as serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EntCatalogueDetailsPagedProjectionRow
	{
		public string EchId { get; set; }

		public int? EppRob { get; set; }

		public string MakerReferenceNumber { get; set; }

		public string EanNo { get; set; }

		public bool? IsDiscontinued { get; set; }

		public string PartName { get; set; }

		public string DrawingPosition { get; set; }

		public decimal? PackSize { get; set; }

		public string PackSizeUnit { get; set; }

		public string EciId { get; set; }

		public string SectionId { get; set; }

		public string EttId { get; set; }

		public string EpiId { get; set; }

		public int? CloudDocumentStatus { get; set; }

		public string CatlogueName { get; set; }

		public string UnitOfMeasurement { get; set; }

		public int? TotalRecords { get; set; }

		/// <summary>
		/// UnitCost is a string, unlike the decimal PackSize. Arithmetic on it needs parsing, and
		/// the caller must handle a value that does not parse.
		/// </summary>
		public string UnitCost { get; set; }

		/// <summary>
		/// ParentSectionId and ParentSectionName sit beside SectionId and SectionName, so only one
		/// parent level is held.
		/// </summary>
		public string ParentSectionId { get; set; }

		public string SectionName { get; set; }

		public string ParentSectionName { get; set; }
	}
}
