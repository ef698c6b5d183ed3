using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesAccommodationEntity</summary>
	public partial class VesAccommodationFields
	{
		/// <summary>Creates a new VesAccommodationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each read calls the factory anew; keep the returned object in a local when the same
			// field must carry one alias through a whole query.
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VacId field instance</summary>
		public static EntityField2 VacId
		{
			// VacId here and VesAccommodationCategoryFields.VacId come from different index enums,
			// so they are separate field objects; a join between them needs both.
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VacId);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VamId field instance</summary>
		public static EntityField2 VamId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VamId);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VamNumberBerths field instance</summary>
		public static EntityField2 VamNumberBerths
		{
			// The cast to EntityField2 fails with InvalidCastException if the factory returns
			// another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VamNumberBerths);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VamNumberCabins field instance</summary>
		public static EntityField2 VamNumberCabins
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VamNumberCabins);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VamUpdatedBy field instance</summary>
		public static EntityField2 VamUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VamUpdatedBy);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VamUpdatedOn field instance</summary>
		public static EntityField2 VamUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VamUpdatedOn);}
		}
		/// <summary>Creates a new VesAccommodationEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesAccommodationFieldIndex.VesId);}
		}
	}
}
