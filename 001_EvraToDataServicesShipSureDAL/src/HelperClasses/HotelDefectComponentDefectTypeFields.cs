using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectComponentDefectTypeEntity</summary>
	public partial class HotelDefectComponentDefectTypeFields
	{
		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctCreatedBy field instance</summary>
		public static EntityField2 HctCreatedBy
		{
			// Each read of this property calls the factory again, so callers get a new field
			// object every time; build a predicate or sort clause from it and keep that, rather
			// than sharing one instance between queries.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctCreatedOn field instance</summary>
		public static EntityField2 HctCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctDeleted field instance</summary>
		public static EntityField2 HctDeleted
		{
			// The factory result is cast straight to EntityField2, so the index must map to an
			// adapter-style field, or the cast throws InvalidCastException at run time.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctDeleted);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctId field instance</summary>
		public static EntityField2 HctId
		{
			// The field index enum member must keep the same name as this property; renaming one
			// side alone leaves the other pointing at a different or missing column.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctId);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctUpdatedBy field instance</summary>
		public static EntityField2 HctUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HctUpdatedOn field instance</summary>
		public static EntityField2 HctUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HctUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.HdaIdDefectType field instance</summary>
		public static EntityField2 HdaIdDefectType
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.HdaIdDefectType);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.PtrId);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears in every field class here, so code that filters on it must use the
			// class for the entity it queries, not one of the others.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new HotelDefectComponentDefectTypeEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectComponentDefectTypeFieldIndex.VesId);}
		}

	}
}
