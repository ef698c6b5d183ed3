using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectEquipmentServiceLogEntity</summary>
	public partial class HotelDefectEquipmentServiceLogFields
	{
		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Every getter in this class builds a fresh EntityField2 through the factory, so
			// storing one in a static and changing it later cannot affect other callers.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.CrwId);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HdaIdType field instance</summary>
		public static EntityField2 HdaIdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HdaIdType);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesCreatedBy field instance</summary>
		public static EntityField2 HesCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesCreatedOn field instance</summary>
		public static EntityField2 HesCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesId field instance</summary>
		public static EntityField2 HesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesId);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesSwipeInTime field instance</summary>
		public static EntityField2 HesSwipeInTime
		{
			// The local swipe time and its Utc twin are separate columns; filtering on one does
			// not filter on the other, so pick the one that matches how the comparison value was
			// made.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTime);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesSwipeInTimeUtc field instance</summary>
		public static EntityField2 HesSwipeInTimeUtc
		{
			// HesSwipeInTimeUtc maps to its own enum member; nothing here derives it from
			// HesSwipeInTime, so the two stay in step only if writers set both.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTimeUtc);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesSwipeOutTime field instance</summary>
		public static EntityField2 HesSwipeOutTime
		{
			// HesSwipeOutTime is a separate column from HesSwipeInTime; comparing the two belongs
			// in the query, since this property only returns the field descriptor.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTime);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesSwipeOutTimeUtc field instance</summary>
		public static EntityField2 HesSwipeOutTimeUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTimeUtc);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesUpdatedBy field instance</summary>
		public static EntityField2 HesUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesUpdatedOn field instance</summary>
		public static EntityField2 HesUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.HesUpdatedOnUtc field instance</summary>
		public static EntityField2 HesUpdatedOnUtc
		{
			// Only the updated-on time has a Utc variant here; HesCreatedOn has none in this
			// class, so a Utc filter on creation time has no field to use.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOnUtc);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.PtrId);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier
		{
			// RoleIdentifier and SwipeOutCrewRoleIdentifier are distinct columns; choose by which
			// swipe the role belongs to, since both are returned the same way.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.SwipeOutCrewRoleIdentifier field instance</summary>
		public static EntityField2 SwipeOutCrewRoleIdentifier
		{
			// The cast to EntityField2 throws at run time if this index ever maps to a field that
			// is not adapter-style.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.SwipeOutCrewRoleIdentifier);}
		}

		/// <summary>Creates a new HotelDefectEquipmentServiceLogEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectEquipmentServiceLogFieldIndex.VesId);}
		}

	}
}
