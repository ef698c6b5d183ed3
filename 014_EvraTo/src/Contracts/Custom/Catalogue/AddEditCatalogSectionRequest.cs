/*
 * Request to add or edit a catalogue section with its parent section id, description, items, a
 * delete flag and a flag to create a subsection.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Catalogue
{
	public class AddEditCatalogSectionRequest
	{
		public string CgsId { get; set; }
		public string CgsParentId { get; set; }
		public string CatId { get; set; }
		public string SectionDescription { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsCreateSubSection { get; set; }
		public List<CatalogItemSectionDetail> CatalogItems { get; set; }
	}
}
