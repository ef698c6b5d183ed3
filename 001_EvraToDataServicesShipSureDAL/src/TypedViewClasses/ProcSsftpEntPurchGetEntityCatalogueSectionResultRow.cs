/*
 * Holds one catalogue section row as plain serializable get/set properties with no behaviour.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpEntPurchGetEntityCatalogueSectionResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpEntPurchGetEntityCatalogueSectionResultRow
    {
        /// <summary>
        /// SectionCloudDocumentStatus is int?, so null and 0 stay distinct. The parent and section
        /// ids and names are separate strings that nothing here keeps in step.
        /// </summary>
        public string ParentSectionId { get; set; } public string ParentSectionName { get; set; } public System.Nullable<int> SectionCloudDocumentStatus { get; set; } public string SectionDocumentId { get; set; } public string SectionId { get; set; } public string SectionName { get; set; }
    }
}
