/*
 * Holds one row of catalogue item detail, repeating section and parent-section columns on each
 * item, as plain serializable get/set properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRow
    {
        /// <summary>
        /// CloudDocumentStatus, SectionCloudDocumentStatus and TotalRecords are int?, and
        /// IsDiscontinued is bool?, so each can be null as well as hold a value. An IsDiscontinued
        /// of null is neither true nor false, so a test such as row.IsDiscontinued == false returns
        /// false for it. The string ids start as null.
        /// </summary>
        public System.Nullable<int> CloudDocumentStatus { get; set; } public string EchId { get; set; } public string EciId { get; set; } public string EquipmentPartDescription { get; set; } public string EttId { get; set; } public System.Nullable<bool> IsDiscontinued { get; set; } public string MakerReferenceNumber { get; set; } public string ModelNumber { get; set; } public string ParentSectionId { get; set; } public string ParentSectionName { get; set; } public string PartName { get; set; } public System.Nullable<int> SectionCloudDocumentStatus { get; set; } public string SectionDocumentId { get; set; } public string SectionId { get; set; } public string SectionName { get; set; } public System.Nullable<int> TotalRecords { get; set; } public string UnitOfMeasurement { get; set; }
    }
}
