/*
 * Exposes each column of the catalogue-details paged projection as a static EntityField2 property.
 * Query code can then name a column in LLBLGen filters, sort clauses or projections with
 * compile-time checking instead of by index. Every getter hands one
 * CatalogueDetailsPagedProjectionFieldIndex value to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class holds no state, so its properties can be read in any order.
 * Everything about a field beyond its index value is resolved inside the factory call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CatalogueDetailsPagedProjectionEntity and all it's subtypes
	/// </summary>
	public class CatalogueDetailsPagedProjectionFields
	{
		#region Class Member Declarations
        /// <summary>The CatlogueName field.</summary>
        public static EntityField2 CatlogueName
		{
			// The getter has no backing field, so every read goes through
			// EntityFieldFactory.Create with the matching index. The property name and the enum
			// member must stay in step: pointing this getter at another index value would quietly
			// bind this name to a different column.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.CatlogueName);}
		}
		
		/// <summary>The CidId field.</summary>
		public static EntityField2 CidId
		{
			// The explicit cast to EntityField2 throws InvalidCastException on the first read if
			// the factory yields a field object of another type. A mismatch therefore shows up
			// while the query is being built.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.CidId);}
		}
		
		/// <summary>The CatId field.</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.CatId);}
		}
		
		/// <summary>The MakerReferenceNumber field.</summary>
		public static EntityField2 MakerReferenceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.MakerReferenceNumber);}
		}
		
		/// <summary>The DrawingPosition field.</summary>
		public static EntityField2 DrawingPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.DrawingPosition);}
		}
		
		/// <summary>The PartName field.</summary>
		public static EntityField2 PartName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.PartName);}
		}
		
		/// <summary>The UnitOfMeasurement field.</summary>
		public static EntityField2 UnitOfMeasurement
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.UnitOfMeasurement);}
		}
		
		/// <summary>The PlateSheetNumber field.</summary>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.PlateSheetNumber);}
		}
		
		/// <summary>The VivId field.</summary>
		public static EntityField2 VivId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.VivId);}
		}
		
		/// <summary>The UnitCost field.</summary>
		public static EntityField2 UnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.UnitCost);}
		}
		
		/// <summary>The EttId field.</summary>
		public static EntityField2 EttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.EttId);}
		}
		
		/// <summary>The CloudDocumentStatus field.</summary>
		public static EntityField2 CloudDocumentStatus
		{
			// CloudDocumentStatus and SectionCloudDocumentStatus are created from separate index
			// values, so a filter or sort on one has no effect on the other.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.CloudDocumentStatus);}
		}
		
		/// <summary>The ParentSectionId field.</summary>
		public static EntityField2 ParentSectionId
		{
			// ParentSectionId through SectionCloudDocumentStatus repeat the member names of
			// CatalogueSectionProjectionFields, but here they are built from
			// CatalogueDetailsPagedProjectionFieldIndex. A query over this projection must take
			// them from this class, because the same-named properties elsewhere come from a
			// different enum.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.ParentSectionId);}
		}
		
		/// <summary>The ParentSectionName field.</summary>
		public static EntityField2 ParentSectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.ParentSectionName);}
		}
		
		/// <summary>The SectionId field.</summary>
		public static EntityField2 SectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.SectionId);}
		}
		
		/// <summary>The SectionName field.</summary>
		public static EntityField2 SectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.SectionName);}
		}
		
		/// <summary>The SectionDocumentId field.</summary>
		public static EntityField2 SectionDocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.SectionDocumentId);}
		}
		
		/// <summary>The SectionCloudDocumentStatus field.</summary>
		public static EntityField2 SectionCloudDocumentStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.SectionCloudDocumentStatus);}
		}
		
		/// <summary>The IsDiscontinued field.</summary>
		public static EntityField2 IsDiscontinued
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.IsDiscontinued);}
		}
		
		/// <summary>The PackSize field.</summary>
		public static EntityField2 PackSize
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.PackSize);}
		}
		
		/// <summary>The PackSizeUnit field.</summary>
		public static EntityField2 PackSizeUnit
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.PackSizeUnit);}
		}
		
		/// <summary>The EanNo field.</summary>
		public static EntityField2 EanNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.EanNo);}
		}
		
		/// <summary>The VivRob field.</summary>
		public static EntityField2 VivRob
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.VivRob);}
		}
		
		/// <summary>The InternalReferenceNumber field.</summary>
		public static EntityField2 InternalReferenceNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.InternalReferenceNumber);}
		}
		
		/// <summary>The ImageUrl field.</summary>
		public static EntityField2 ImageUrl
		{
			// ImageUrl is the last entry. Adding a column to this projection means adding both an
			// index value and a getter in this same pattern, because nothing in this class walks
			// the enum to create fields.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDetailsPagedProjectionFieldIndex.ImageUrl);}
		}
		#endregion
	}
}
