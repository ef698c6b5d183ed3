using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntCatalogueDetailsPagedProjectionEntity</summary>
	public class EntCatalogueDetailsPagedProjectionFields
	{
		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.CatlogueName field instance</summary>
		public static EntityField2 CatlogueName 
		{
			// Each read calls the factory again, so every access returns a new field instance;
			// cache it in a local if the same field must be reused or configured across one query.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.CatlogueName);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EciId field instance</summary>
		public static EntityField2 EciId 
		{
			// The field is looked up by its index in the matching FieldIndex enum, so renaming a
			// property here without changing the enum keeps the old column.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EciId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EchId field instance</summary>
		public static EntityField2 EchId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EchId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.MakerReferenceNumber field instance</summary>
		public static EntityField2 MakerReferenceNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.MakerReferenceNumber);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.DrawingPosition);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.PartName field instance</summary>
		public static EntityField2 PartName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.PartName);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.UnitOfMeasurement field instance</summary>
		public static EntityField2 UnitOfMeasurement 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.UnitOfMeasurement);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EpiId field instance</summary>
		public static EntityField2 EpiId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EpiId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.UnitCost field instance</summary>
		public static EntityField2 UnitCost 
		{
			// The cast to EntityField2 relies on the factory returning the adapter field type for
			// this index; a factory that returns another field type makes this getter throw
			// InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.UnitCost);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EttId field instance</summary>
		public static EntityField2 EttId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EttId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.CloudDocumentStatus field instance</summary>
		public static EntityField2 CloudDocumentStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.CloudDocumentStatus);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.ParentSectionId field instance</summary>
		public static EntityField2 ParentSectionId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.ParentSectionId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.ParentSectionName field instance</summary>
		public static EntityField2 ParentSectionName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.ParentSectionName);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.SectionId field instance</summary>
		public static EntityField2 SectionId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.SectionId);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.SectionName field instance</summary>
		public static EntityField2 SectionName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.SectionName);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.IsDiscontinued field instance</summary>
		public static EntityField2 IsDiscontinued 
		{
			// Filters built on this field compare against whatever type the index maps to in the
			// factory, so predicate values must match that type.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.IsDiscontinued);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.PackSize field instance</summary>
		public static EntityField2 PackSize 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.PackSize);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.PackSizeUnit field instance</summary>
		public static EntityField2 PackSizeUnit 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.PackSizeUnit);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EanNo field instance</summary>
		public static EntityField2 EanNo 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EanNo);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.EppRob field instance</summary>
		public static EntityField2 EppRob 
		{
			// Named after its source column and mapped by index like the others, so it needs no
			// special handling here.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.EppRob);}
		}

		/// <summary>Creates a new EntCatalogueDetailsPagedProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords 
		{
			// TotalRecords is a column of each paged row, not a separate query, so reading it from
			// any returned row of a page gives the same count only if the source repeats it on
			// every row.
			get { return (EntityField2)EntityFieldFactory.Create(EntCatalogueDetailsPagedProjectionFieldIndex.TotalRecords);}
		}

	}
}
