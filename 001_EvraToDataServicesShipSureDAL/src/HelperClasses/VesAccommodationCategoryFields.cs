using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesAccommodationCategoryEntity</summary>
	public partial class VesAccommodationCategoryFields
	{
		/// <summary>Creates a new VesAccommodationCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The returned field is built from VesAccommodationCategoryFieldIndex; passing an
			// index from any other entity's enum would target a column of another table.
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationCategoryFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesAccommodationCategoryEntity.VacDescription field instance</summary>
		public static EntityField2 VacDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationCategoryFieldIndex.VacDescription);}
		}
		/// <summary>Creates a new VesAccommodationCategoryEntity.VacId field instance</summary>
		public static EntityField2 VacId
		{
			// Each read creates the field again, so an alias or expression set on one result does
			// not carry over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationCategoryFieldIndex.VacId);}
		}
		/// <summary>Creates a new VesAccommodationCategoryEntity.VacUpdatedBy field instance</summary>
		public static EntityField2 VacUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationCategoryFieldIndex.VacUpdatedBy);}
		}
		/// <summary>Creates a new VesAccommodationCategoryEntity.VacUpdatedOn field instance</summary>
		public static EntityField2 VacUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationCategoryFieldIndex.VacUpdatedOn);}
		}
	}
}
