/*
 * Exposes the seventeen columns of the paged catalogue-items detail result row as static
 * EntityField2 properties. Code that filters, sorts or projects that row can then name columns
 * with compile-time checking. Each getter forwards one
 * ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex value to
 * EntityFieldFactory.Create and casts the returned field to EntityField2. The getters share no
 * state, so they can be read in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRowEntity and all it's subtypes
	/// </summary>
	public class ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFields
	{
		#region Class Member Declarations
        /// <summary>The EciId field.</summary>
        public static EntityField2 EciId
		{
			// EciId and EchId are distinct index values. Swapping the enum member in either getter
			// would make a filter on one silently compare against the other column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EciId);}
		}
		
		/// <summary>The EchId field.</summary>
		public static EntityField2 EchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EchId);}
		}
		
		/// <summary>The MakerReferenceNumber field.</summary>
		public static EntityField2 MakerReferenceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.MakerReferenceNumber);}
		}
		
		/// <summary>The ModelNumber field.</summary>
		public static EntityField2 ModelNumber
		{
			// ModelNumber and EquipmentPartDescription have no counterpart in
			// CatalogueDetailsPagedProjectionFields, while that class carries columns such as
			// UnitCost and ImageUrl that are absent here. The two row shapes therefore cannot be
			// swapped in queries by member name alone.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ModelNumber);}
		}
		
		/// <summary>The PartName field.</summary>
		public static EntityField2 PartName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.PartName);}
		}
		
		/// <summary>The UnitOfMeasurement field.</summary>
		public static EntityField2 UnitOfMeasurement
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.UnitOfMeasurement);}
		}
		
		/// <summary>The EttId field.</summary>
		public static EntityField2 EttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EttId);}
		}
		
		/// <summary>The CloudDocumentStatus field.</summary>
		public static EntityField2 CloudDocumentStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.CloudDocumentStatus);}
		}
		
		/// <summary>The ParentSectionId field.</summary>
		public static EntityField2 ParentSectionId
		{
			// The six section columns from ParentSectionId onward share names and order with the
			// section result classes, yet each one is created from this result's own index enum.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ParentSectionId);}
		}
		
		/// <summary>The ParentSectionName field.</summary>
		public static EntityField2 ParentSectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ParentSectionName);}
		}
		
		/// <summary>The SectionId field.</summary>
		public static EntityField2 SectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionId);}
		}
		
		/// <summary>The SectionName field.</summary>
		public static EntityField2 SectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionName);}
		}
		
		/// <summary>The SectionDocumentId field.</summary>
		public static EntityField2 SectionDocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionDocumentId);}
		}
		
		/// <summary>The SectionCloudDocumentStatus field.</summary>
		public static EntityField2 SectionCloudDocumentStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionCloudDocumentStatus);}
		}
		
		/// <summary>The IsDiscontinued field.</summary>
		public static EntityField2 IsDiscontinued
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.IsDiscontinued);}
		}
		
		/// <summary>The EquipmentPartDescription field.</summary>
		public static EntityField2 EquipmentPartDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EquipmentPartDescription);}
		}
		
		/// <summary>The TotalRecords field.</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is exposed as an ordinary column of each row and is reached through the
			// same factory call as every other field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.TotalRecords);}
		}
		#endregion
	}
}
