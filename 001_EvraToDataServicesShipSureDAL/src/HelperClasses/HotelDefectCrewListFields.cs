using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectCrewListEntity</summary>
	public partial class HotelDefectCrewListFields
	{
		/// <summary>Creates a new HotelDefectCrewListEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// A new field object is made on each get, so any alias or expression set on it applies
			// only to that copy, not to later reads of CrwId.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.CrwId);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			// CrwIdTp is a separate column from CrwId; use the one the query needs, since these
			// properties map one to one to enum members and do no conversion.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.CrwIdTp);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.DepId);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcCreatedBy field instance</summary>
		public static EntityField2 HdcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcCreatedBy);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcCreatedOn field instance</summary>
		public static EntityField2 HdcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcCreatedOn);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcDeleted field instance</summary>
		public static EntityField2 HdcDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcDeleted);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcId field instance</summary>
		public static EntityField2 HdcId
		{
			// HdcId comes from HotelDefectCrewListFieldIndex, not from any other entity's index;
			// the cast to EntityField2 fails at run time if the index maps to a non-adapter field.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcId);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcManHours field instance</summary>
		public static EntityField2 HdcManHours
		{
			// HdcManHours is handed back unchanged from the factory; any scaling or rounding of
			// hours must happen in the query or the caller.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcManHours);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcUpdatedBy field instance</summary>
		public static EntityField2 HdcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcUpdatedBy);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdcUpdatedOn field instance</summary>
		public static EntityField2 HdcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdcUpdatedOn);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.HdwId field instance</summary>
		public static EntityField2 HdwId
		{
			// HdwId here and HdwId in HotelDefectIntervalValueFields are separate fields of
			// different entities even though they share a name.
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.HdwId);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.RnkId);}
		}

		/// <summary>Creates a new HotelDefectCrewListEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(HotelDefectCrewListFieldIndex.Rowguid);}
		}

	}
}
