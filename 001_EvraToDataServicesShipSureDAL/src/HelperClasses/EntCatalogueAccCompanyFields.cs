///////////////////////////////////////////////////////////////
// LLBLGen Pro® 5.9.4.
// Code was generated on: 12-03-2021 10:16:18
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EntCatalogueAccCompanyEntity
	/// </summary>
	public class EntCatalogueAccCompanyFields
	{
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.CoyIdField instance.
		/// </summary>
		public static EntityField2 CoyId { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.CoyId);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RenteviaCreatedByField instance.
		/// </summary>
		public static EntityField2 RenteviaCreatedBy { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.RenteviaCreatedBy);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RenteviaCreatedOnField instance.
		/// </summary>
		public static EntityField2 RenteviaCreatedOn { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.RenteviaCreatedOn);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RenteviaIdField instance.
		/// </summary>
		public static EntityField2 RenteviaId { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.RenteviaId);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RenteviaUpdatedByField instance.
		/// </summary>
		public static EntityField2 RenteviaUpdatedBy { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedBy);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RenteviaUpdatedOnField instance.
		/// </summary>
		public static EntityField2 RenteviaUpdatedOn { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedOn);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.EchIdField instance.
		/// </summary>
		public static EntityField2 EchId { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.EchId);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.IsDeletedField instance.
		/// </summary>
		public static EntityField2 IsDeleted { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.IsDeleted);}	}
		/// <summary>
		/// Creates a new EntCatalogueAccCompanyFields.RowguidField instance.
		/// </summary>
		public static EntityField2 Rowguid { get {	return (EntityField2)EntityFieldFactory.Create(EntCatalogueAccCompanyFieldIndex.Rowguid);}	}
	}
}
